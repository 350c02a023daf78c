/*
 * Describes the EF_SMARTLINK table as in-memory metadata: the constructor fills an eleven-entry
 * column list, then a six-entry index list, and finally a table descriptor that is given both
 * lists. GetTableDefn hands back that descriptor, and the lists also stay reachable through the
 * public properties. The column ids in each index refer back to siColId values in the column list,
 * so the two lists have to be edited together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SMARTLINK
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SMARTLINK_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SMARTLINK_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SMARTLINK_tab { get; set; }

        /// <summary>
        /// Returns whatever EF_SMARTLINK_tab currently holds; the setter is public, so a value
        /// assigned after construction replaces the one built below.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SMARTLINK_tab;
        }
        public EF_SMARTLINK()
        {
            // Offsets chain in steps of lMaxLen + 2: Id ends at 0 + 33 = 33, and Name begins at 35
            // and ends at 35 + 1001 = 1036. Columns with siType 1 or 96 have lMaxLen one above
            // lPrec, so inserting or resizing a column means shifting every later lBegPos and
            // lEndPos.
            EF_SMARTLINK_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2,szName = "Name",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1038,lEndPos = 2039,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4,szName = "QuestionId",siType = 96,lPrec = 32,lBegPos = 2041,lEndPos = 2074,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5,szName = "ListItemId",siType = 96,lPrec = 32,lBegPos = 2076,lEndPos = 2109,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6,szName = "ConditionId",siType = 96,lPrec = 32,lBegPos = 2111,lEndPos = 2144,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7,szName = "LinkType",siType = 2,lPrec = 5,lBegPos = 2146,lEndPos = 2154,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8,szName = "LinkCode",siType = 1,lPrec = 1000,lBegPos = 2156,lEndPos = 3157,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 3159,lEndPos = 3167,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 10,szName = "Prompt",siType = 2,lPrec = 5,lBegPos = 3169,lEndPos = 3177,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 11,szName = "SmartSubQuestionId",siType = 96,lPrec = 32,lBegPos = 3179,lEndPos = 3212,lMaxLen = 33}
            };
            List<dbCheckShared.stHdrOO4Oindex> indexList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Index entries are listed in name order, with siIdxId counting up from 1; each
            // single-column key refers to a siColId, here 9 for Audit, and its lKeyLen is that
            // column's lMaxLen + 2 (8 + 2 = 10).
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 1,szName = "EF_SMARTLINK_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{9}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 2,szName = "EF_SMARTLINK_CKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{6}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 3,szName = "EF_SMARTLINK_LIKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{5}});
            // The primary key is the fourth entry, so the table descriptor below gives
            // siPrimaryIdx 3 as a zero-based position.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 4,szName = "EF_SMARTLINK_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{1}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 5,szName = "EF_SMARTLINK_QKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{4}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTLINK",siIdxId = 6,szName = "EF_SMARTLINK_SSQIDKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{11}});
            EF_SMARTLINK_idx = indexList;
            // siNumCol and siNumIdx repeat the list counts (11 and 6), and lRecSize is
            // SmartSubQuestionId's lEndPos 3212 plus 2; lBufSize 3238 is a literal 24 above it.
            EF_SMARTLINK_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{szTableName = "EF_SMARTLINK",siNumCol = 11,lRecSize = 3214,lBufSize = 3238,pColumn = EF_SMARTLINK_col,siNumIdx = 6,siPrimaryIdx = 3,pIndex = EF_SMARTLINK_idx};
        }
    }
}
