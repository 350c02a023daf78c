/*
 * Each class describes one table purely as data. Its constructor builds a list of column
 * descriptors and a list of index descriptors, then a table descriptor from both, and GetTableDefn
 * returns that table descriptor. Nothing is read or written to storage here. The same layout rules
 * hold in every class: columns sit back to back with a two-byte gap, the record size is the last
 * column's end plus two, each index key length adds up its key columns' slots, and the counts in
 * the table descriptor match the list lengths. Widening one column therefore means shifting every
 * later column and updating lRecSize and any key length that includes it.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Describes the CLINMAX table: fifteen columns and two indexes, with the primary index added
    /// second.
    /// </summary>
    public class CLINMAX
    {
        public List<stHdrOO4Ocol> CLINMAX_col { get; set; }
        public List<stHdrOO4Oindex> CLINMAX_idx { get; set; }
        public stHdrOO4Otbl CLINMAX_tab { get; set; }

        /// <summary>
        /// Returns whatever CLINMAX_tab holds now. Because the setter is public, a caller that
        /// replaced the property gets the replacement, not the descriptor built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLINMAX_tab;
        }

        public CLINMAX()
        {
            // Offsets advance in steps of ten because every column here has lMaxLen 8: each column
            // starts at the previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos. For
            // siType 2 and 12 the width stays 8 whatever lPrec is, as ClinMax (lPrec 10) and Limit
            // (lPrec 5) show.
            this.CLINMAX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "ProcTbl", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Limit", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "LimitType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 13, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 14, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8},
            };

            this.CLINMAX_idx = new List<stHdrOO4Oindex>();
            // Non-unique key over Clinic, ClinicTime, DateFrom and DateTo. siColIdxId holds
            // one-based siColId values, not list positions, and its length must equal siFldsInKey.
            // lKeyLen counts each key column as lMaxLen plus 2, so four 8-wide columns give 4 × 10
            // = 40.
            this.CLINMAX_idx.Add(new stHdrOO4Oindex {szTableName = "CLINMAX", siIdxId = 1, szName = "CLINMAX_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[4] { 2, 3, 5, 6 }});
            // Single-column primary key on ClinMax, so its length is 8 + 2 = 10. Because it is
            // added second, it sits at position 1 in the index list.
            this.CLINMAX_idx.Add(new stHdrOO4Oindex {szTableName = "CLINMAX", siIdxId = 2, szName = "CLINMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 }});

            // The two lists must be assigned before this initializer runs; if they were built
            // afterwards, pColumn and pIndex would receive null. lRecSize 150 is Sunday's lEndPos
            // 148 plus 2. siNumCol and siNumIdx equal the list counts. siPrimaryIdx 1 is the
            // zero-based position of CLINMAX_PRIMARY in the index list, not its siIdxId, which is
            // 2.
            this.CLINMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINMAX",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 234,
                pColumn = this.CLINMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.CLINMAX_idx
            };
        }
    }

    /// <summary>
    /// Describes the CLINSCH table: thirteen columns, with its primary index added first.
    /// </summary>
    public class CLINSCH
    {
        public List<stHdrOO4Ocol> CLINSCH_col { get; set; }
        public List<stHdrOO4Oindex> CLINSCH_idx { get; set; }
        public stHdrOO4Otbl CLINSCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLINSCH_tab;
        }

        public CLINSCH()
        {
            // Columns with siType 96 take lMaxLen equal to lPrec plus 1. Overdue (lPrec 6)
            // therefore spans 20 to 27 and Description (lPrec 30) spans 29 to 60. Later columns
            // keep the two-byte gap from there, so StartDate begins at 62 rather than on a
            // multiple of ten, and every following offset shifts by two.
            this.CLINSCH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinSch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8},
            };

            this.CLINSCH_idx = new List<stHdrOO4Oindex>();
            this.CLINSCH_idx.Add(new stHdrOO4Oindex {szTableName = "CLINSCH", siIdxId = 1, szName = "CLINSCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 }});
            // Composite key over Type and Overdue. Their slots are 8 + 2 and 7 + 2, which gives
            // lKeyLen 19 instead of the 20 that two 8-wide columns would give.
            this.CLINSCH_idx.Add(new stHdrOO4Oindex {szTableName = "CLINSCH", siIdxId = 2, szName = "CLINSCH_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[2] { 2, 3 }});

            // lRecSize 152 is Sunday's lEndPos 150 plus 2. Here the primary index is the first
            // list entry, so siPrimaryIdx is 0, unlike CLINMAX.
            this.CLINSCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = this.CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.CLINSCH_idx
            };
        }
    }

    /// <summary>
    /// Describes the CLMNOTE table: one key column and one long text column.
    /// </summary>
    public class CLMNOTE
    {
        public List<stHdrOO4Ocol> CLMNOTE_col { get; set; }
        public List<stHdrOO4Oindex> CLMNOTE_idx { get; set; }
        public stHdrOO4Otbl CLMNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMNOTE_tab;
        }

        public CLMNOTE()
        {
            // Text has lPrec 100, so lMaxLen is 101 and lEndPos is 9 + 101 = 110. That puts
            // lRecSize at 112.
            this.CLMNOTE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClmNote", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Text", siType = 96, lPrec = 100, lBegPos = 9, lEndPos = 110, lMaxLen = 101},
            };

            this.CLMNOTE_idx = new List<stHdrOO4Oindex>();
            // Key length 9 is ClmNote's lMaxLen 7 plus the two-byte gap.
            this.CLMNOTE_idx.Add(new stHdrOO4Oindex {szTableName = "CLMNOTE", siIdxId = 1, szName = "CLMNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 }});

            this.CLMNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112,
                lBufSize = 114,
                pColumn = this.CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMNOTE_idx
            };
        }
    }

    /// <summary>
    /// Describes the CLMSTCAT table: a code key, a long description and two numeric columns.
    /// </summary>
    public class CLMSTCAT
    {
        public List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }
        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMSTCAT_tab;
        }

        public CLMSTCAT()
        {
            // Description uses siType 1 yet follows the same rule as siType 96, so lMaxLen is 500
            // + 1 = 501. IsRejection then starts at 510 + 2 = 512, and ShowResponse ends at 530.
            this.CLMSTCAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 500, lBegPos = 9, lEndPos = 510, lMaxLen = 501},
                new stHdrOO4Ocol {siColId = 3, szName = "IsRejection", siType = 2, lPrec = 5, lBegPos = 512, lEndPos = 520, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "ShowResponse", siType = 2, lPrec = 5, lBegPos = 522, lEndPos = 530, lMaxLen = 8},
            };

            this.CLMSTCAT_idx = new List<stHdrOO4Oindex>();
            this.CLMSTCAT_idx.Add(new stHdrOO4Oindex {szTableName = "CLMSTCAT", siIdxId = 1, szName = "CLMSTCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 }});

            // lRecSize 532 is ShowResponse's lEndPos 530 plus 2. The single index is the primary
            // one, so siPrimaryIdx is 0.
            this.CLMSTCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532,
                lBufSize = 546,
                pColumn = this.CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMSTCAT_idx
            };
        }
    }

    /// <summary>
    /// Describes the CLMSTCOD table, whose two columns and key repeat the first two columns of
    /// CLMSTCAT with identical positions.
    /// </summary>
    public class CLMSTCOD
    {
        public List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }
        public List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }
        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {
            // With Description ending at 510, the record size is 512. No numeric column follows,
            // as it does in CLMSTCAT.
            this.CLMSTCOD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 500, lBegPos = 9, lEndPos = 510, lMaxLen = 501},
            };

            this.CLMSTCOD_idx = new List<stHdrOO4Oindex>();
            // Key length 9 comes from Code's lMaxLen 7 plus 2, the same as in CLMSTCAT.
            this.CLMSTCOD_idx.Add(new stHdrOO4Oindex {szTableName = "CLMSTCOD", siIdxId = 1, szName = "CLMSTCOD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 }});

            this.CLMSTCOD_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512,
                lBufSize = 514,
                pColumn = this.CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMSTCOD_idx
            };
        }
    }

    /// <summary>
    /// Describes the CLOSURE table, which is keyed on a text column instead of a short code.
    /// </summary>
    public class CLOSURE
    {
        public List<stHdrOO4Ocol> CLOSURE_col { get; set; }
        public List<stHdrOO4Oindex> CLOSURE_idx { get; set; }
        public stHdrOO4Otbl CLOSURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLOSURE_tab;
        }

        public CLOSURE()
        {
            // Reason has siType 1 and lPrec 30, so lMaxLen is 31. The three numeric columns start
            // at 33, two past Reason's end, and each is 8 wide.
            this.CLOSURE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 2, szName = "AllChairs", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
            };

            this.CLOSURE_idx = new List<stHdrOO4Oindex>();
            // Because the key column is Reason, the key length is 31 + 2 = 33, the longest
            // single-column key in these tables.
            this.CLOSURE_idx.Add(new stHdrOO4Oindex {szTableName = "CLOSURE", siIdxId = 1, szName = "CLOSURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[1] { 1 }});

            // lRecSize 63 is Inactive's lEndPos 61 plus 2.
            this.CLOSURE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = this.CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLOSURE_idx
            };
        }
    }

    /// <summary>
    /// Describes the CNSACC table, whose primary key spans two columns.
    /// </summary>
    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col { get; set; }
        public List<stHdrOO4Oindex> CNSACC_idx { get; set; }
        public stHdrOO4Otbl CNSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CNSACC_tab;
        }

        public CNSACC()
        {
            // SLevel starts at 9 because CNState ends at 7. Access follows at 17 + 2 = 19 and ends
            // at 27.
            this.CNSACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
            };

            this.CNSACC_idx = new List<stHdrOO4Oindex>();
            // Composite primary key on CNState and SLevel, listed by siColId in that order.
            // lKeyLen is (7 + 2) + (8 + 2) = 19, and siFldsInKey 2 matches the two entries in
            // siColIdxId.
            this.CNSACC_idx.Add(new stHdrOO4Oindex {szTableName = "CNSACC", siIdxId = 1, szName = "CNSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[2] { 1, 2 }});

            // lRecSize 29 is Access's lEndPos 27 plus 2.
            this.CNSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = this.CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CNSACC_idx
            };
        }
    }

    /// <summary>
    /// Describes the CNSTATE table: ten columns and a single primary index.
    /// </summary>
    public class CNSTATE
    {
        public List<stHdrOO4Ocol> CNSTATE_col { get; set; }
        public List<stHdrOO4Oindex> CNSTATE_idx { get; set; }
        public stHdrOO4Otbl CNSTATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CNSTATE_tab;
        }

        public CNSTATE()
        {
            // ShortDesc (siType 96, lPrec 12) takes 13 and Description (siType 1, lPrec 30) takes
            // 31, so the numeric columns begin at 57 and then step by ten until IsApprRequest ends
            // at 125.
            this.CNSTATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "ShortDesc", siType = 96, lPrec = 12, lBegPos = 9, lEndPos = 22, lMaxLen = 13},
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "PtColorPersists", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "SessionBased", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "IsApprRequest", siType = 2, lPrec = 5, lBegPos = 117, lEndPos = 125, lMaxLen = 8},
            };

            this.CNSTATE_idx = new List<stHdrOO4Oindex>();
            // Key length 9 again comes from a 7-wide CNState column plus 2, matching the CNState
            // part of the CNSACC key.
            this.CNSTATE_idx.Add(new stHdrOO4Oindex {szTableName = "CNSTATE", siIdxId = 1, szName = "CNSTATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 }});

            // lRecSize 127 is IsApprRequest's lEndPos 125 plus 2. siNumCol 10 must stay equal to
            // the column list count if a column is added or removed.
            this.CNSTATE_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127,
                lBufSize = 170,
                pColumn = this.CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CNSTATE_idx
            };
        }
    }
}
