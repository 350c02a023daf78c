/*
 * Defines the two-column TXDIAG table and its single primary index in the constructor, and returns
 * the header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXDIAG
    {
        public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
        public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }

        public stHdrOO4Otbl TXDIAG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXDIAG_tab;
        }

        public TXDIAG()
        {
            #region config_db_table_column

            // ChartTrx spans 0 to 8. DiagCode (siType 96, lPrec 8) gets lMaxLen 9 and spans 10 to
            // 19, so lRecSize 21 below is 19 plus two.
            TXDIAG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName="ChartTrx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 2, szName="DiagCode", siType=96, lPrec=8, lBegPos=10, lEndPos=19, lMaxLen=9}
            };
            #endregion config_db_table_column

            #region config_db_table_index
            List<stHdrOO4Oindex> TXDIAGOindexList = new List<stHdrOO4Oindex>();
            // The primary key covers both columns, so lKeyLen 21 is (8 + 2) + (9 + 2). The
            // header's siPrimaryIdx of 0 is this entry's position in the list.
            TXDIAGOindexList.Add(new stHdrOO4Oindex(){ szTableName="TXDIAG", siIdxId=1, szName="TXDIAG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=21, siColIdxId= new short[] { 1,2 }});
            TXDIAG_idx = TXDIAGOindexList;
            #endregion config_db_table_index

            #region config_db_table

            TXDIAG_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXDIAG",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 22,
                pColumn = TXDIAG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXDIAG_idx
            };
            #endregion config_db_table
        }
    }
}
