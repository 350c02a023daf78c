/*
 * Holds the fixed layout for a three-column table whose only index is a two-column primary key.
 * The constructor builds the columns, the index and the table record, and GetTableDefn returns the
 * record.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RESPONSE
    {
        #region RESPONSE_Columns
        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }
        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }
        public stHdrOO4Otbl RESPONSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }
        public RESPONSE()
        {
            RESPONSE_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="RespList",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2,szName="Response",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31 },
            new stHdrOO4Ocol() {siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8 }
            };

            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // The key spans siColId 1 and 2, in that order. lKeyLen 43 is the sum, over the key
            // columns, of each column's lMaxLen plus 2: (8 + 2) + (31 + 2). Adding a key column
            // means raising siFldsInKey, siColIdxId and lKeyLen together.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESPONSE",
                siIdxId = 1,
                szName = "RESPONSE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 2 },
            });
            RESPONSE_idx = idxs;

            // lRecSize 53 equals Inactive's lEndPos of 51 plus 2. siPrimaryIdx 0 selects the
            // single index entry.
            RESPONSE_tab = new stHdrOO4Otbl()
            {
                szTableName="RESPONSE",
                siNumCol=3,
                lRecSize=53,
                lBufSize=58,
                pColumn=RESPONSE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=RESPONSE_idx
                
            };
        }
        #endregion RESPONSE_Columns
    }
}
