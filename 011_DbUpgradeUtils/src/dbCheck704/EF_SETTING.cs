/*
 * Holds the layout of the EF_SETTING table: four columns, one index and the table entry that
 * GetTableDefn returns. The constructor fills all of them, building both lists before the table
 * entry that refers to them.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SETTING
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SETTING_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SETTING_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SETTING_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SETTING_tab;
        }

        public EF_SETTING()
        {
            EF_SETTING_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Name", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Value", siType = 1, lPrec = 1000, lBegPos = 258, lEndPos = 1259, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1261, lEndPos = 1269, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1271, lEndPos = 2272, lMaxLen = 1001}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The only index is the primary key on Name, and lKeyLen 258 is Name's lMaxLen of 256
            // plus 2.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SETTING", siIdxId = 1, szName = "EF_SETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });
            EF_SETTING_idx = idx;
            // siPrimaryIdx is a zero-based position in pIndex, and the primary key is the first
            // list entry, so the value is 0 here where the other tables use 1. lRecSize 2274 is
            // Description's lEndPos of 2272 plus 2.
            EF_SETTING_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SETTING", siNumCol = 4, lRecSize = 2274, lBufSize = 2278, pColumn = EF_SETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EF_SETTING_idx};
        }
    }

}
