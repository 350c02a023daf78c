/*
 * Describes the fixed layout of the EF_SECTIONQUESTION table as in-memory descriptor objects:
 * eleven column entries, four index entries and one table entry that ties them together. The
 * constructor builds the columns first, then the indexes, then the table entry. That order must
 * hold, because the table entry takes both lists from the properties just set. GetTableDefn hands
 * back only the table entry, and callers reach the columns and indexes through its pColumn and
 * pIndex.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SECTIONQUESTION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SECTIONQUESTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SECTIONQUESTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SECTIONQUESTION_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTIONQUESTION_tab;
        }

        public EF_SECTIONQUESTION()
        {
            // Each column starts two positions past the previous one's lEndPos, and lEndPos is
            // lBegPos plus lMaxLen. For example, Id spans 0 to 33, so SectionId begins at 35 and
            // ends at 35 + 33 = 68. Changing one lMaxLen shifts every later column and lRecSize.
            EF_SECTIONQUESTION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Row", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Column", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "IsVisible", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 145, lEndPos = 1146, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Summary", siType = 2, lPrec = 5, lBegPos = 1148, lEndPos = 1156, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 1158, lEndPos = 1191, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 11, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 1193, lEndPos = 1226, lMaxLen = 33}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions: 7 is Audit, and lKeyLen 10 is
            // its lMaxLen of 8 plus 2.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTIONQUESTION", siIdxId = 1, szName = "EF_SECTIONQUESTION_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTIONQUESTION", siIdxId = 2, szName = "EF_SECTIONQUESTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            // A key on a 33-wide column gets lKeyLen 35 (33 + 2), the same as the primary key on
            // Id.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTIONQUESTION", siIdxId = 3, szName = "EF_SECTIONQUESTION_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SECTIONQUESTION", siIdxId = 4, szName = "EF_SECTIONQUESTION_SECIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });
            EF_SECTIONQUESTION_idx = idx;
            // lRecSize 1228 is the last column's lEndPos of 1226 plus 2, and siNumCol and siNumIdx
            // repeat the list counts, so all three must change with the lists. siPrimaryIdx 1 is
            // the zero-based position of EF_SECTIONQUESTION_PK in the index list, not its siIdxId
            // of 2.
            EF_SECTIONQUESTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SECTIONQUESTION", siNumCol = 11, lRecSize = 1228, lBufSize = 1258, pColumn = EF_SECTIONQUESTION_col, siNumIdx = 4, siPrimaryIdx = 1, pIndex = EF_SECTIONQUESTION_idx};
        }
    }

}
