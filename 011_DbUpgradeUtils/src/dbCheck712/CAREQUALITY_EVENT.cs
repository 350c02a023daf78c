/*
 * Describes CAREQUALITY_EVENT, a five-column table of longs and one date with no Id column; its
 * primary key is composite, built from Patient, EventType and OtherId. The constructor fills the
 * column list, the index list and the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_EVENT
    {
        public List<stHdrOO4Ocol> CAREQUALITY_EVENT_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_EVENT_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_EVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_EVENT_tab);
        }
        public CAREQUALITY_EVENT()
        {
            // EventType and Status pair the OO4O_WLONG type with the OO4O_SHORT precision
            // constant, unlike the other long columns; the offsets still advance in 10-byte steps,
            // 8 bytes of data plus a 2-byte gap.
            CAREQUALITY_EVENT_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "Patient", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "EventType", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "EventDate", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "Status", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "OtherId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 40, lEndPos = 48, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_EVENT";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_EVENT_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 3;
            // Three 8-byte key columns at 10 bytes each give 30; adding or removing a key column
            // means changing this, siFldsInKey and siColIdxId together.
            index.lKeyLen = 30;
            // Entries are siColId values, so 5 means OtherId, not a zero-based list position.
            index.siColIdxId = new short[] {1, 2, 5};
            listIndex.Add(index);
        

            CAREQUALITY_EVENT_idx = indexes;

		    // 48 + 2 gives lRecSize 50.
		    CAREQUALITY_EVENT_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_EVENT", siNumCol = 5, lRecSize = 50, lBufSize = 74, 
												pColumn = CAREQUALITY_EVENT_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_EVENT_idx};
        }
    }
}
