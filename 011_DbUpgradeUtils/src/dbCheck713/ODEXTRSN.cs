/*
 * Describes the one-column ODEXTRSN table as stHdrOO4O objects: the constructor fills a column
 * list and an index list, then a table header that points at both, and GetTableDefn hands that
 * header out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ODEXTRSN
    {
        public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }
        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODEXTRSN_tab;
        }
        public ODEXTRSN()
        {
            ODEXTRSN_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 } };
            ODEXTRSN_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "ODEXTRSN",siIdxId=1,szName="ODEXTRSN_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=33, siColIdxId = new short[] { 1 }
                }
            };
            // Built last because it shares both lists by reference; lRecSize 33 is the Reason
            // column's lEndPos 31 plus 2.
            ODEXTRSN_tab = new stHdrOO4Otbl() { szTableName = "ODEXTRSN", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = ODEXTRSN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODEXTRSN_idx };
        }
    }//class ODEXTRSN
}
