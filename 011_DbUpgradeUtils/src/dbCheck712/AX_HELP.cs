/*
 * Builds the AX_HELP layout descriptor: three text columns and one unique two-column key. The
 * constructor fills the lists, then the table descriptor, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AX_HELP
    {
        public List<stHdrOO4Ocol> AX_HELP_col { get; set; }
        public List<stHdrOO4Oindex> AX_HELP_idx { get; set; }
        public stHdrOO4Otbl AX_HELP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_HELP_tab;
        }
        public AX_HELP()
        {
            this.AX_HELP_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "PackageName", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 2, szName = "ObjectName", siType = 1, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 } };
            this.AX_HELP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AX_HELP", siIdxId = 1, szName = "AX_HELP_KEY", siPrimary = 0, siUnique = 1, siFldsInKey = 2, lKeyLen = 66, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 4069 comes from Description's lEndPos 4067 plus 2.
            this.AX_HELP_tab = new stHdrOO4Otbl { szTableName = "AX_HELP", siNumCol = 3, lRecSize = 4069, lBufSize = 4074, pColumn = this.AX_HELP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AX_HELP_idx };
        }
    }
}
