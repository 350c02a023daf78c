/*
 * Builds, in its constructor, a fixed description of the EF_SIGNEE_T table: five column
 * descriptors, two index descriptors and a table descriptor that bundles both lists with their
 * counts and sizes. Callers construct the class, then read the result through GetTableDefn or the
 * public properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SIGNEE_T
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SIGNEE_T_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SIGNEE_T_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SIGNEE_T_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNEE_T_tab;
        }
        public EF_SIGNEE_T()
        {
            // Each column starts two bytes after the previous one ends and ends at lBegPos plus
            // lMaxLen, e.g. LanguageCode: 33 + 2 = 35, then 35 + 256 = 291; siType 2 columns take
            // lMaxLen 8 whatever their lPrec.
            EF_SIGNEE_T_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2,szName = "LanguageCode",siType = 1,lPrec = 255,lBegPos = 35,lEndPos = 291,lMaxLen = 256},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3,szName = "Text",siType = 1,lPrec = 1000,lBegPos = 293,lEndPos = 1294,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 1296,lEndPos = 1304,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 1306,lEndPos = 1314,lMaxLen = 8}
            };
            List<dbCheckShared.stHdrOO4Oindex> indexList = new List<dbCheckShared.stHdrOO4Oindex>();
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SIGNEE_T",siIdxId = 1,szName = "EF_SIGNEE_T_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{5}});
            // Key length is the sum of lMaxLen + 2 over the key columns: Id gives 33 + 2 and
            // LanguageCode gives 256 + 2, for 293.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SIGNEE_T",siIdxId = 2,szName = "EF_SIGNEE_T_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 293,siColIdxId = new short[]{1,2}});
            EF_SIGNEE_T_idx = indexList;
            // lRecSize is the last column's lEndPos plus 2 (1314 + 2 = 1316); siPrimaryIdx 1 is
            // the zero-based list position of EF_SIGNEE_T_PK, not its siIdxId of 2.
            EF_SIGNEE_T_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{szTableName = "EF_SIGNEE_T",siNumCol = 5,lRecSize = 1316,lBufSize = 1330,pColumn = EF_SIGNEE_T_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = EF_SIGNEE_T_idx};
        }
    }
}
