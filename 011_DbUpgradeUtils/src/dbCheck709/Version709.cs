/*
 * Builds fixed, in-memory schema descriptions for a set of tables. Each class's constructor fills
 * a list of column descriptors, then a list of index descriptors, then a table descriptor that
 * takes both lists, and GetTableDefn returns that table descriptor. Column entries lay a record
 * out by byte positions, index entries name their key columns by siColId, and the table entry's
 * counts, sizes and siPrimaryIdx have to agree with those lists. Every number is a literal, so
 * changing one column's size means editing each value derived from it by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    // DEPTDEF
    public class DEPTDEF
    {
        /// <summary>
        /// Column descriptors in siColId order; the index and table descriptors built in the
        /// constructor refer to these columns, so renumbering or reordering them affects both.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DEPTDEF_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DEPTDEF_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DEPTDEF_tab { get; set; }
        /// <summary>
        /// Returns whatever DEPTDEF_tab holds at the time of the call: the constructor's
        /// descriptor, or a replacement assigned through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPTDEF_tab;
        }
        public DEPTDEF()
        {
            // Layout rule followed by every table here: lEndPos = lBegPos + lMaxLen, and the next
            // column starts two bytes after the previous lEndPos, e.g. Type 9 + 8 = 17, so
            // Condition starts at 19. For siType 96 and 1, lMaxLen is lPrec + 1 (Department 6 → 7,
            // Criteria1 15 → 16); siType 2 columns take 8 bytes whether lPrec is 5 or 10.
            DEPTDEF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 5 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Department", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Condition", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Criteria1", siType = 1, lPrec = 15, lBegPos = 29, lEndPos = 45, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Criteria2", siType = 1, lPrec = 15, lBegPos = 47, lEndPos = 63, lMaxLen = 16 },
                };
            var DEPTDEF_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, and siFldsInKey equals its
            // length. lKeyLen is the sum of lMaxLen + 2 over the key columns: 9 + 10 + 10 + 18 =
            // 47.
            DEPTDEF_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DEPTDEF", siIdxId = 1, szName = "DEPTDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 47, siColIdxId = new short[] { 1, 2, 3, 4 } });
            DEPTDEF_idx = DEPTDEF_idxList;
            // Built last because it takes the finished column and index lists; built earlier,
            // pColumn and pIndex would be null. lRecSize is the last lEndPos + 2 (63 + 2 = 65),
            // siNumCol and siNumIdx match the list counts, and siPrimaryIdx 0 is the zero-based
            // position of the primary entry in pIndex.
            DEPTDEF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DEPTDEF", siNumCol = 5, lRecSize = 65, lBufSize = 82, pColumn = DEPTDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPTDEF_idx };
        }
    }

    // DEPTTX
    public class DEPTTX
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DEPTTX_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DEPTTX_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DEPTTX_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }
        public DEPTTX()
        {
            // Same layout rule: Batch takes 0–8, and Department starts two bytes later at 10 and
            // ends at 17 (10 + 7).
            DEPTTX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 6 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Department", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "HistoryLast", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "InDeptLast", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "HistoryPrior", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "InDeptPrior", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                };
            var DEPTTX_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key covers only the first three columns: (8 + 2) + (7 + 2) + (8 + 2) = 29.
            // InDeptLast, HistoryPrior and InDeptPrior are not part of it.
            DEPTTX_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DEPTTX", siIdxId = 1, szName = "DEPTTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 } });
            DEPTTX_idx = DEPTTX_idxList;
            // lRecSize = 57 + 2 = 59. lBufSize is a literal, not computed from lRecSize: it is 82
            // here for a 59-byte record, and also 82 for DEPTDEF's 65-byte record.
            DEPTTX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DEPTTX", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = DEPTTX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPTTX_idx };
        }
    }

    // DETAIL2
    public class DETAIL2
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DETAIL2_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DETAIL2_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DETAIL2_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DETAIL2_tab;
        }
        public DETAIL2()
        {
            // COLOR breaks the lPrec pattern: siType 113 with lPrec 1 takes 484 bytes (40 to 524),
            // so its lMaxLen cannot be worked out from lPrec. User then starts at 524 + 2 = 526.
            DETAIL2_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 6 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Site", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "COLOR", siType = 113, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 526, lEndPos = 534, lMaxLen = 8 },
                };
            var DETAIL2_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Added first, so it gets siIdxId 1 and list position 0. It is flagged siPrimary 0 and
            // siUnique 0, over PId, Site and ModifiedDateTime: 10 + 10 + 10 = 30.
            DETAIL2_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DETAIL2", siIdxId = 1, szName = "DETAIL2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // The primary entry sits second in the list, which is why the table descriptor below
            // sets siPrimaryIdx to 1 rather than 0.
            DETAIL2_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DETAIL2", siIdxId = 2, szName = "DETAIL2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            DETAIL2_idx = DETAIL2_idxList;
            // lRecSize = 534 + 2 = 536. siPrimaryIdx must stay 1 unless the order of the two Add
            // calls above changes.
            DETAIL2_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DETAIL2", siNumCol = 6, lRecSize = 536, lBufSize = 562, pColumn = DETAIL2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DETAIL2_idx };
        }
    }

    // DIAGCAT
    public class DIAGCAT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGCAT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGCAT_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCAT_tab;
        }
        public DIAGCAT()
        {
            // Parent has the same siType and size as DiagCat (96, 7 bytes), with one column's span
            // from 9 to 16.
            DIAGCAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 5 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Parent", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 28, lEndPos = 59, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
                };
            var DIAGCAT_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // A single-column key on Parent (siColId 2), flagged siPrimary 0 and siUnique 0: 7 + 2
            // = 9.
            DIAGCAT_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCAT", siIdxId = 1, szName = "DIAGCAT_PARENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } });
            // The primary key on DiagCat also has lKeyLen 9, because both key columns are 7 bytes
            // wide.
            DIAGCAT_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCAT", siIdxId = 2, szName = "DIAGCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            DIAGCAT_idx = DIAGCAT_idxList;
            // lRecSize = 69 + 2 = 71. siPrimaryIdx 1 points at DIAGCAT_PRIMARY, the second entry
            // added.
            DIAGCAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGCAT", siNumCol = 5, lRecSize = 71, lBufSize = 82, pColumn = DIAGCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCAT_idx };
        }
    }

    // DIAGCODE
    public class DIAGCODE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGCODE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGCODE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGCODE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCODE_tab;
        }
        public DIAGCODE()
        {
            // Note, at lPrec 4000, takes 4001 bytes (149 to 4150) and makes up almost all of the
            // record size set below.
            DIAGCODE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 9 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 11, lEndPos = 18, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "DiagNo", siType = 96, lPrec = 10, lBegPos = 93, lEndPos = 104, lMaxLen = 11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 116, lEndPos = 137, lMaxLen = 21 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 149, lEndPos = 4150, lMaxLen = 4001 },
                };
            var DIAGCODE_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key is on DiagCat (siColId 2), 7 + 2 = 9, flagged siPrimary 0 and siUnique 0.
            DIAGCODE_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCODE", siIdxId = 1, szName = "DIAGCODE_DIAGCAT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } });
            // The primary key on DiagCode: 9 + 2 = 11.
            DIAGCODE_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCODE", siIdxId = 2, szName = "DIAGCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 1 } });
            DIAGCODE_idx = DIAGCODE_idxList;
            // lRecSize = 4150 + 2 = 4152. siPrimaryIdx 1 selects the second entry added,
            // DIAGCODE_PRIMARY.
            DIAGCODE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGCODE", siNumCol = 9, lRecSize = 4152, lBufSize = 4182, pColumn = DIAGCODE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCODE_idx };
        }
    }

    // DIAGNO
    public class DIAGNO
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGNO_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNO_tab;
        }
        public DIAGNO()
        {
            // Code and MapCode are both siType 96 with lPrec 10, so each takes 11 bytes; the
            // integer-typed ICDType and Inactive take 8 each.
            DIAGNO_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 5 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 80, lBegPos = 13, lEndPos = 94, lMaxLen = 81 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "MapCode", siType = 96, lPrec = 10, lBegPos = 106, lEndPos = 117, lMaxLen = 11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 119, lEndPos = 127, lMaxLen = 8 },
                };
            var DIAGNO_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key skips Description: siColIdxId {1, 3} means Code, then ICDType, in that
            // order, giving (11 + 2) + (8 + 2) = 23.
            DIAGNO_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNO", siIdxId = 1, szName = "DIAGNO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 3 } });
            DIAGNO_idx = DIAGNO_idxList;
            // lRecSize = 127 + 2 = 129, with a single index at position 0.
            DIAGNO_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGNO", siNumCol = 5, lRecSize = 129, lBufSize = 146, pColumn = DIAGNO_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGNO_idx };
        }
    }

    // DIAGNOSE
    public class DIAGNOSE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGNOSE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNOSE_tab;
        }
        public DIAGNOSE()
        {
            // Diag_Desc, at lPrec 255, takes 256 bytes (30 to 286); DiagCode follows at 288.
            DIAGNOSE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 5 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "LineNum", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Diag_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 288, lEndPos = 297, lMaxLen = 9 },
                };
            var DIAGNOSE_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // A single-column key on Complaint (siColId 2), flagged siPrimary 0 and siUnique 0: 8
            // + 2 = 10.
            DIAGNOSE_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNOSE", siIdxId = 1, szName = "DIAGNOSE_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key on Auto (siColId 1) is the same 10 bytes, since both key columns are
            // 8 bytes wide.
            DIAGNOSE_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNOSE", siIdxId = 2, szName = "DIAGNOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            DIAGNOSE_idx = DIAGNOSE_idxList;
            // lRecSize = 297 + 2 = 299. siPrimaryIdx 1 matches the primary entry's position in the
            // list.
            DIAGNOSE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGNOSE", siNumCol = 5, lRecSize = 299, lBufSize = 314, pColumn = DIAGNOSE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGNOSE_idx };
        }
    }

    // DIAGPROC
    public class DIAGPROC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGPROC_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGPROC_tab;
        }
        public DIAGPROC()
        {
            // Procedure is siType 96 with lPrec 7, so it takes 8 bytes, from 11 to 19.
            DIAGPROC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 2 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 11, lEndPos = 19, lMaxLen = 8 },
                };
            var DIAGPROC_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Both columns form the key: (9 + 2) + (8 + 2) = 21, the same as lRecSize below, so
            // the key spans the whole record.
            DIAGPROC_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGPROC", siIdxId = 1, szName = "DIAGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 1, 2 } });
            DIAGPROC_idx = DIAGPROC_idxList;
            // lRecSize = 19 + 2 = 21; lBufSize 26 is a literal.
            DIAGPROC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGPROC", siNumCol = 2, lRecSize = 21, lBufSize = 26, pColumn = DIAGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGPROC_idx };
        }
    }

    // DIAGSYN
    public class DIAGSYN
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGSYN_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGSYN_tab;
        }
        public DIAGSYN()
        {
            // Synonym, at lPrec 100, takes 101 bytes, from 11 to 112.
            DIAGSYN_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{ // 2 Column(s)
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Synonym", siType = 1, lPrec = 100, lBegPos = 11, lEndPos = 112, lMaxLen = 101 },
                };
            var DIAGSYN_idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key covers both columns: (9 + 2) + (101 + 2) = 114. Widening Synonym changes
            // this value and lRecSize together.
            DIAGSYN_idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGSYN", siIdxId = 1, szName = "DIAGSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 114, siColIdxId = new short[] { 1, 2 } });
            DIAGSYN_idx = DIAGSYN_idxList;
            // lRecSize = 112 + 2 = 114, equal to the primary key's length, with a single index at
            // position 0.
            DIAGSYN_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGSYN", siNumCol = 2, lRecSize = 114, lBufSize = 118, pColumn = DIAGSYN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGSYN_idx };
        }
    }
}
