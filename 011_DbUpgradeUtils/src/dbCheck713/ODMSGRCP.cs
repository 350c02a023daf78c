/*
 * Defines the ODMSGRCP table's four columns, its primary index and its header, all fixed in the
 * constructor; GetTableDefn returns the header, which refers to the same two lists the public
 * properties expose.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ODMSGRCP
    {
        public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }
        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGRCP_tab;
        }
        public ODMSGRCP()
        {
            // The siType 96 columns take lPrec plus 1 bytes (lPrec 6 gives lMaxLen 7), while the
            // siType 2 columns take 8 bytes whatever their lPrec.
            ODMSGRCP_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "OdMsgRcp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "OdueMsg", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 29, lEndPos = 36, lMaxLen = 7 } };
            ODMSGRCP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is the key column's lMaxLen 8 plus 2; siColIdxId holds the
                    // siColId of OdMsgRcp.
                    szTableName = "ODMSGRCP",siIdxId=1,szName="ODMSGRCP_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new short[] { 1 }
                }
            };
            ODMSGRCP_tab = new stHdrOO4Otbl() { szTableName = "ODMSGRCP", siNumCol = 4, lRecSize = 38, lBufSize = 46, pColumn = ODMSGRCP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODMSGRCP_idx };
        }
    }//class ODMSGRCP
}
