/*
 * Builds the descriptors of the EF_SECTION_T table, six columns and three indexes, and wraps them
 * in a table entry that GetTableDefn returns. The column and index lists must exist before the
 * table entry is made, since it is built from those properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SECTION_T
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SECTION_T_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SECTION_T_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SECTION_T_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTION_T_tab;
        }

        public EF_SECTION_T()
        {
            // Columns are packed with a two-position gap: Id ends at 33 and LanguageCode starts at
            // 35, ending at 35 + 256 = 291. INSTRUCTIONS has lPrec 1 but lMaxLen 484 under siType
            // 112.
            EF_SECTION_T_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "INSTRUCTIONS", siType = 112, lPrec = 1, lBegPos = 1296, lEndPos = 1780, lMaxLen = 484},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1782, lEndPos = 1790, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1792, lEndPos = 1800, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTION_T", siIdxId = 1, szName = "EF_SECTION_T_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            // A two-column key adds up each column's lMaxLen plus 2: Id gives 33 + 2 and
            // LanguageCode gives 256 + 2, for an lKeyLen of 293.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTION_T", siIdxId = 2, szName = "EF_SECTION_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[] { 1, 2 } });
            // This entry has no key columns, so siFldsInKey and lKeyLen are 0 and the array is
            // empty, yet it is still counted in siNumIdx.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTION_T", siIdxId = 3, szName = "SYS_IL0000035119C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } });
            EF_SECTION_T_idx = idx;
            // siPrimaryIdx 1 points at EF_SECTION_T_PK by its zero-based list position. lRecSize
            // 1802 is Audit's lEndPos of 1800 plus 2.
            EF_SECTION_T_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SECTION_T", siNumCol = 6, lRecSize = 1802, lBufSize = 1818, pColumn = EF_SECTION_T_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_SECTION_T_idx};
        }
    }

}
