/*
 * Holds a hard-coded definition of the EF_SMARTSUBQUESTION table: thirteen column descriptors,
 * eight index descriptors and a table descriptor tying them together. The constructor builds the
 * column list before the table descriptor because the descriptor takes that list and its count.
 * The index list is assembled locally, stored in the property, and then also passed in.
 * GetTableDefn is the single read method and does no work of its own.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SMARTSUBQUESTION
    {
        /// <summary>
        /// Column descriptors are in siColId order 1 to 13, so a column's list position plus one
        /// equals its siColId.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SMARTSUBQUESTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SMARTSUBQUESTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SMARTSUBQUESTION_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SMARTSUBQUESTION_tab;
        }
        public EF_SMARTSUBQUESTION()
        {
            // Columns are packed with a two-byte gap: each lBegPos is the previous lEndPos + 2 and
            // each lEndPos is lBegPos + lMaxLen, so RefCode spans 275 to 275 + 1001 = 1276 and
            // PrevId then starts at 1278.
            EF_SMARTSUBQUESTION_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2,szName = "ConditionId",siType = 96,lPrec = 32,lBegPos = 35,lEndPos = 68,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3,szName = "SectionQuestionId",siType = 96,lPrec = 32,lBegPos = 70,lEndPos = 103,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4,szName = "ParentQuestionId",siType = 96,lPrec = 32,lBegPos = 105,lEndPos = 138,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5,szName = "SubQuestionId",siType = 96,lPrec = 32,lBegPos = 140,lEndPos = 173,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6,szName = "Index",siType = 2,lPrec = 5,lBegPos = 175,lEndPos = 183,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7,szName = "Preview",siType = 2,lPrec = 5,lBegPos = 185,lEndPos = 193,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 195,lEndPos = 203,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9,szName = "ListItemId",siType = 96,lPrec = 32,lBegPos = 205,lEndPos = 238,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 10,szName = "ParentSmartSubQuestionId",siType = 96,lPrec = 32,lBegPos = 240,lEndPos = 273,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 11,szName = "RefCode",siType = 1,lPrec = 1000,lBegPos = 275,lEndPos = 1276,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 12,szName = "PrevId",siType = 96,lPrec = 32,lBegPos = 1278,lEndPos = 1311,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 13,szName = "OrigId",siType = 96,lPrec = 32,lBegPos = 1313,lEndPos = 1346,lMaxLen = 33}
            };
            // Every index here has one key column; lKeyLen 35 for the id-style keys is lMaxLen 33
            // + 2, and 10 for Audit is 8 + 2.
            List<dbCheckShared.stHdrOO4Oindex> indexList = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId {8} points to Audit, the eighth column by siColId, not to a list index
            // counted from zero.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 1,szName = "EF_SMARTSUBQUESTION_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{8}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 2,szName = "EF_SMARTSUBQUESTION_CKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{2}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 3,szName = "EF_SMARTSUBQUESTION_LIKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{9}});
            // The primary key sits fourth in this list, matching siPrimaryIdx = 3 in the table
            // descriptor, which counts from zero; reordering these Add calls means updating that
            // value too.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 4,szName = "EF_SMARTSUBQUESTION_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{1}});
            // siColIdxId {10} is ParentSmartSubQuestionId; index names and column ids are paired
            // by hand, so check both when renumbering columns.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 5,szName = "EF_SMARTSUBQUESTION_PSMQIDKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{10}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 6,szName = "EF_SMARTSUBQUESTION_QTNKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{4}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 7,szName = "EF_SMARTSUBQUESTION_SCQIDKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{3}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_SMARTSUBQUESTION",siIdxId = 8,szName = "EF_SMARTSUBQUESTION_SUBQTNKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{5}});
            EF_SMARTSUBQUESTION_idx = indexList;
            // lRecSize 1348 is OrigId's lEndPos 1346 plus 2, and siNumCol 13 and siNumIdx 8 equal
            // the list counts; lBufSize 1374 is a separate literal 26 bytes larger.
            EF_SMARTSUBQUESTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{szTableName = "EF_SMARTSUBQUESTION",siNumCol = 13,lRecSize = 1348,lBufSize = 1374,pColumn = EF_SMARTSUBQUESTION_col,siNumIdx = 8,siPrimaryIdx = 3,pIndex = EF_SMARTSUBQUESTION_idx};
        }
    }
}
