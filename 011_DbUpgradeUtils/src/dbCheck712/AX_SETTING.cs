/*
 * Describes the AX_SETTING layout: seven columns, a unique index on the Key column, and a table
 * descriptor built from both lists. GetTableDefn returns the descriptor created in the constructor
 * unless AX_SETTING_tab was reassigned.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AX_SETTING
    {
        public List<stHdrOO4Ocol> AX_SETTING_col { get; set; }
        public List<stHdrOO4Oindex> AX_SETTING_idx { get; set; }
        public stHdrOO4Otbl AX_SETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_SETTING_tab;
        }
        public AX_SETTING()
        {
            // Two 4001-wide columns, Value (298 to 4299) and Description (4301 to 8302), account
            // for most of the record. Type-1 widths are lPrec + 1, so Key at lPrec 255 takes 256.
            this.AX_SETTING_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "axSetting", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }, new stHdrOO4Ocol { siColId = 3, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "axSettingGrp", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001 }, new stHdrOO4Ocol { siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4301, lEndPos = 8302, lMaxLen = 4001 } };
            this.AX_SETTING_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AX_SETTING", siIdxId = 1, szName = "AX_SETTING_KEY", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 2 } }
            };
            // lRecSize 8304 is 8302 + 2.
            this.AX_SETTING_tab = new stHdrOO4Otbl { szTableName = "AX_SETTING", siNumCol = 7, lRecSize = 8304, lBufSize = 8322, pColumn = this.AX_SETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AX_SETTING_idx };
        }
    }
}
