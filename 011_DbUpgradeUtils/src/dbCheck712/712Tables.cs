/*
 * Builds in-memory schema definitions for six tables (FITEM, FIACCESS, FISCHEME, FAPTWATCH,
 * FEEDATES, FEESCHED) from hard-coded numbers. Each class follows the same pattern: the
 * constructor fills a column list, then an index list, then a table object that points at both
 * lists. GetTableDefn hands back that table object. Record offsets, key lengths and the
 * primary-index position are literal values that must stay consistent with each other, so a change
 * to one column's width shifts every later offset, lRecSize and any lKeyLen that uses that column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    /// <summary>
    /// Describes the 37-column FITEM table and its six indexes; lRecSize is 4653.
    /// </summary>
    public class FITEM {
        /// <summary>
        /// Column descriptors in siColId order, so the list position plus one equals siColId, which
        /// is the number index entries use in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> FITEM_col { get; set; }
        public List<stHdrOO4Oindex> FITEM_idx { get; set; }
        public stHdrOO4Otbl FITEM_tab { get; set; }
        /// <summary>
        /// Returns the object built in the constructor, not a new one, so every caller sees the
        /// same instance. Its pColumn and pIndex refer to the same list objects as FITEM_col and
        /// FITEM_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (FITEM_tab); }
        /// <summary>
        /// Columns and indexes must be built before FITEM_tab. Otherwise pColumn and pIndex would
        /// capture null.
        /// </summary>
        public FITEM() {
            // Layout rule in every table here: lEndPos = lBegPos + lMaxLen, and the next column
            // starts two bytes after the previous lEndPos. For example, FormCode spans 0–7 and
            // Page starts at 9. Columns with siType 1 or 96 have lMaxLen = lPrec + 1 (Text: 255
            // gives 256). Columns with siType 2 or 12 have lMaxLen 8 regardless of lPrec.
            FITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Page", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Row", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "FormId", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Text", siType = 1, lPrec = 255, lBegPos = 59, lEndPos = 315, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 8, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 317, lEndPos = 325, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 327, lEndPos = 334, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 10, szName = "PageComment", siType = 2, lPrec = 5, lBegPos = 336, lEndPos = 344, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Date", siType = 12, lPrec = 1, lBegPos = 346, lEndPos = 354, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 366, lEndPos = 374, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "CanChange", siType = 2, lPrec = 5, lBegPos = 376, lEndPos = 384, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "ASAPage", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "NeedPtSig", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "Time", siType = 2, lPrec = 10, lBegPos = 416, lEndPos = 424, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "DeletionTime", siType = 2, lPrec = 10, lBegPos = 426, lEndPos = 434, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "OrgFItem", siType = 2, lPrec = 10, lBegPos = 436, lEndPos = 444, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 446, lEndPos = 453, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 22, szName = "Code", siType = 1, lPrec = 10, lBegPos = 455, lEndPos = 466, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 23, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 468, lEndPos = 519, lMaxLen = 51 },
                new stHdrOO4Ocol() { siColId = 24, szName = "IsHealth", siType = 2, lPrec = 5, lBegPos = 521, lEndPos = 529, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 25, szName = "HasChildQuestions", siType = 2, lPrec = 5, lBegPos = 531, lEndPos = 539, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 26, szName = "ParentFItem", siType = 2, lPrec = 10, lBegPos = 541, lEndPos = 549, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 27, szName = "NeedOtherSigs", siType = 2, lPrec = 5, lBegPos = 551, lEndPos = 559, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 28, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 561, lEndPos = 569, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 29, szName = "FIScheme", siType = 96, lPrec = 6, lBegPos = 571, lEndPos = 578, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 30, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 580, lEndPos = 588, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 31, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 590, lEndPos = 4591, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 32, szName = "SubLevel", siType = 2, lPrec = 5, lBegPos = 4593, lEndPos = 4601, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 33, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4603, lEndPos = 4611, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 34, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 4613, lEndPos = 4621, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 35, szName = "LimitChildAnswers", siType = 2, lPrec = 5, lBegPos = 4623, lEndPos = 4631, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 36, szName = "AllowDontKnow", siType = 2, lPrec = 5, lBegPos = 4633, lEndPos = 4641, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 37, szName = "SubQAnswer", siType = 2, lPrec = 5, lBegPos = 4643, lEndPos = 4651, lMaxLen = 8 },
            };
            // The list is filled locally and only then assigned to FITEM_idx. Indexes are listed
            // in name order, which puts the primary at position 4. lKeyLen in every index here is
            // the sum of (lMaxLen + 2) over its key columns.
            List<stHdrOO4Oindex> FITEM_idx1 = new List<stHdrOO4Oindex>();
            // Key columns 22 (Code, lMaxLen 11) and 12 (Deleted, 8) give (11+2) + (8+2) = 23.
            // siFldsInKey equals the length of siColIdxId here and in every other index.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 1,
                szName = "FITEM_CODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] { 22, 12 }
            });
            // Five columns: FormCode is 7 and the other four are 8 each, so (7+2) + 4×(8+2) = 49.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 2,
                szName = "FITEM_CODETYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] { 1, 6, 12, 5, 2 }
            });
            // Five columns of lMaxLen 8 each give 5×(8+2) = 50.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 3,
                szName = "FITEM_HISTORY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new short[] { 5, 20, 13, 19, 11 }
            });
            // Single column 26 (ParentFItem), so the key length is 8 + 2 = 10.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 4,
                szName = "FITEM_PARENTFITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 26 }
            });
            // The only index with siPrimary and siUnique set. Its zero-based position in
            // FITEM_idx1 is 4, which is the value stored in siPrimaryIdx below, while its siIdxId
            // is 5.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 5,
                szName = "FITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // FormCode, Page, Row and Type give (7+2) + 3×(8+2) = 39.
            FITEM_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FITEM",
                siIdxId = 6,
                szName = "FITEM_ROWKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3, 6 }
            });
            FITEM_idx = FITEM_idx1;
            // lRecSize is the last column's lEndPos plus 2 (4651 + 2 = 4653). siNumCol and
            // siNumIdx match the list counts of 37 and 6. siPrimaryIdx indexes pIndex from zero.
            // lBufSize is larger than lRecSize in every table here but is not derived from the
            // column numbers shown.
            FITEM_tab = new stHdrOO4Otbl() { szTableName = "FITEM", siNumCol = 37, lRecSize = 4653, lBufSize = 4826, pColumn = FITEM_col, siNumIdx = 6, siPrimaryIdx = 4, pIndex = FITEM_idx };
        }
    }
    /// <summary>
    /// Describes FIACCESS: five columns keyed by FormCode, FItem and SLevel.
    /// </summary>
    public class FIACCESS {
        public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public stHdrOO4Otbl FIACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (FIACCESS_tab); }
        public FIACCESS() {
            // The same layout rule applies: FormCode occupies 0–7, and each following column of
            // width 8 starts two bytes after the previous end.
            FIACCESS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> FIACCESS_idx1 = new List<stHdrOO4Oindex>();
            // FItem and SLevel give 2×(8+2) = 20.
            FIACCESS_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FIACCESS",
                siIdxId = 1,
                szName = "FIACCESS_FITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            // The unique primary key over FormCode, FItem and SLevel gives (7+2) + (8+2) + (8+2) =
            // 29. It sits at zero-based position 1, so siPrimaryIdx is 1.
            FIACCESS_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FIACCESS",
                siIdxId = 2,
                szName = "FIACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            FIACCESS_idx = FIACCESS_idx1;
            // lRecSize = 47 + 2 = 49, where 47 is CanApprove's lEndPos.
            FIACCESS_tab = new stHdrOO4Otbl() { szTableName = "FIACCESS", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = FIACCESS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FIACCESS_idx };
        }
    }
    /// <summary>
    /// Describes FISCHEME: a key column plus three columns of siType 2.
    /// </summary>
    public class FISCHEME {
        public List<stHdrOO4Ocol> FISCHEME_col { get; set; }
        public List<stHdrOO4Oindex> FISCHEME_idx { get; set; }
        public stHdrOO4Otbl FISCHEME_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (FISCHEME_tab); }
        public FISCHEME() {
            // Min, Max and Increment have lPrec 0 but still take lMaxLen 8 and the usual 10-byte
            // stride. Offsets therefore follow lMaxLen, not lPrec.
            FISCHEME_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "FIScheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Min", siType = 2, lPrec = 0, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Max", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Increment", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> FISCHEME_idx1 = new List<stHdrOO4Oindex>();
            // Single column FIScheme with lMaxLen 7 gives 7 + 2 = 9.
            FISCHEME_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FISCHEME",
                siIdxId = 1,
                szName = "FISCHEME_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            FISCHEME_idx = FISCHEME_idx1;
            // lRecSize = 37 + 2 = 39. The one index is the primary, at position 0.
            FISCHEME_tab = new stHdrOO4Otbl() { szTableName = "FISCHEME", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = FISCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FISCHEME_idx };
        }
    }
    /// <summary>
    /// Describes FAPTWATCH: four columns and two indexes.
    /// </summary>
    public class FAPTWATCH {
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (FAPTWATCH_tab); }
        public FAPTWATCH() {
            // The first column here is siType 2, so with lMaxLen 8 it ends at 8 and the next
            // starts at 10.
            FAPTWATCH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> FAPTWATCH_idx1 = new List<stHdrOO4Oindex>();
            // Single column Id gives 8 + 2 = 10. It is listed first, which makes siPrimaryIdx 0.
            FAPTWATCH_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FAPTWATCH",
                siIdxId = 1,
                szName = "FAPTWATCH_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Instructor and Date are both lMaxLen 8, giving 2×(8+2) = 20. This index is not
            // unique.
            FAPTWATCH_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FAPTWATCH",
                siIdxId = 2,
                szName = "FAPTWATCH_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 4 }
            });
            FAPTWATCH_idx = FAPTWATCH_idx1;
            // lRecSize = 38 + 2 = 40, where 38 is Date's lEndPos.
            FAPTWATCH_tab = new stHdrOO4Otbl() { szTableName = "FAPTWATCH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = FAPTWATCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FAPTWATCH_idx };
        }
    }
    /// <summary>
    /// Describes FEEDATES: a siType 2 key, a Fee column and two siType 12 date columns.
    /// </summary>
    public class FEEDATES {
        public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
        public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
        public stHdrOO4Otbl FEEDATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (FEEDATES_tab); }
        public FEEDATES() {
            // The Fee column here has the same siType, lPrec and lMaxLen as the Fee column in
            // FEESCHED.
            FEEDATES_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> FEEDATES_idx1 = new List<stHdrOO4Oindex>();
            // Single column FeeDates gives 8 + 2 = 10.
            FEEDATES_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FEEDATES",
                siIdxId = 1,
                szName = "FEEDATES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FEEDATES_idx = FEEDATES_idx1;
            // lRecSize = 37 + 2 = 39.
            FEEDATES_tab = new stHdrOO4Otbl() { szTableName = "FEEDATES", siNumCol = 4, lRecSize = 39, lBufSize = 50, pColumn = FEEDATES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEEDATES_idx };
        }
    }
    /// <summary>
    /// Describes FEESCHED: three columns keyed by Fee.
    /// </summary>
    public class FEESCHED {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (FEESCHED_tab); }
        public FEESCHED() {
            // Description is siType 96 with lPrec 30, so lMaxLen is 31. It spans 9–40, which puts
            // Inactive at 42.
            FEESCHED_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> FEESCHED_idx1 = new List<stHdrOO4Oindex>();
            // Single column Fee with lMaxLen 7 gives 7 + 2 = 9.
            FEESCHED_idx1.Add(new stHdrOO4Oindex() {
                szTableName = "FEESCHED",
                siIdxId = 1,
                szName = "FEESCHED_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            FEESCHED_idx = FEESCHED_idx1;
            // lRecSize = 50 + 2 = 52, the smallest gap to lBufSize (58) of the six tables.
            FEESCHED_tab = new stHdrOO4Otbl() { szTableName = "FEESCHED", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = FEESCHED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEESCHED_idx };
        }
    }
}
