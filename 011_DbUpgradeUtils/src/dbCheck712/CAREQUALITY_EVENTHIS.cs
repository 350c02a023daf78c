/*
 * Builds the layout of CAREQUALITY_EVENTHIS, seven fixed-width columns of longs and dates placed
 * every 10 bytes, keyed by a single-column primary index on EventHis. Construction fills the
 * column list, the index list and the table record that references both; GetTableDefn returns that
 * record unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_EVENTHIS
    {
        public List<stHdrOO4Ocol> CAREQUALITY_EVENTHIS_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_EVENTHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_EVENTHIS_tab);
        }
        public CAREQUALITY_EVENTHIS()
        {
            // Column n starts at (n - 1) * 10 and ends 8 bytes later; for example column 7,
            // OtherId, spans 60 to 68. EventType and Status use the OO4O_SHORT precision constant
            // with the long type.
            CAREQUALITY_EVENTHIS_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "EventHis", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "Patient", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "EventType", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "EventDate", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "Status", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 6, szName  = "AddDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 7, szName  = "OtherId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 60, lEndPos = 68, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            // listIndex aliases indexes, so the Add below lands in the list stored in
            // CAREQUALITY_EVENTHIS_idx.
            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_EVENTHIS";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_EVENTHIS_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The 8-byte EventHis key plus the 2-byte gap gives 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[] {1};
            listIndex.Add(index);
        

            CAREQUALITY_EVENTHIS_idx = indexes;

		    // 68 + 2 = 70 gives lRecSize; siNumCol is 7 to match the seven column records, so
		    // adding a column means updating this count, lRecSize, and the key length if the
		    // column joins a key.
		    CAREQUALITY_EVENTHIS_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_EVENTHIS", siNumCol = 7, lRecSize = 70, lBufSize = 106, 
												pColumn = CAREQUALITY_EVENTHIS_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_EVENTHIS_idx};
        }
    }
}
