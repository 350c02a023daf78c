/*
 * Holds a hard-coded description of a table named HISTORY: 126 column records, 12 index records
 * and one table record that ties them together. The constructor fills all three properties in a
 * fixed order. The columns come first, then the indexes, and last the table record, which takes
 * the two finished lists as pColumn and pIndex. GetTableDefn returns that table record, so a
 * caller holding it can reach the columns and indexes through it. Nothing is read from a file or
 * database; every figure is a literal, so the layout changes only when these literals are edited.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// The class has no logic beyond building its three properties and returning one of them. Its
    /// figures depend on each other: column positions chain into the record size, index keys name
    /// column ids, and the table record repeats the list counts. A change to one column or index
    /// usually means matching edits in the lists and in the table record built at the end of the
    /// constructor.
    /// </summary>
    public class HISTORY
    {
        /// <summary>
        /// Column records in list order, with siColId running 1 to 126 without gaps. The index
        /// records in HISTORY_idx name their key columns by these siColId values, not by zero-based
        /// list position: ChartTrx has siColId 77 and HISTORY_CHARTTRX lists 77. Renumbering or
        /// reordering columns therefore has to be mirrored in every index that uses them. The
        /// setter is public, so a caller can replace the list after construction.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_col { get; set; }

        /// <summary>
        /// Index records built by the constructor, with siIdxId running 1 to 12 in list order. In
        /// this list, that order is also the ordinal sort of szName. For example,
        /// HISTORY_TYPEDATEKEY comes before HISTORY_TYPE_HISTORYTYPE because 'D' sorts before '_'.
        /// Inserting an entry in the middle shifts both the later siIdxId values and the zero-based
        /// position that the table record's siPrimaryIdx counts.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_idx { get; set; }

        /// <summary>
        /// Table record that gathers the name, counts, sizes and both lists. It is assigned last in
        /// the constructor, so it is null only while the constructor is still running. Its siNumCol
        /// and siNumIdx repeat the lengths of HISTORY_col and HISTORY_idx and are not computed from
        /// them.
        /// </summary>
        public stHdrOO4Otbl HISTORY_tab { get; set; }

        /// <summary>
        /// Gives callers the table record without any work of its own. The record already links to
        /// the column and index lists through pColumn and pIndex, so one call reaches the whole
        /// layout.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever the property holds at call time: the constructor's record, or a
            // record a caller has since set through the public setter.
            return this.HISTORY_tab;
        }

        /// <summary>
        /// Each new HISTORY builds fresh lists and a fresh table record from literals. Instances
        /// share no state with each other, and constructing one has no side effects. The three
        /// assignments must keep their order. The table record reads HISTORY_col and HISTORY_idx
        /// while it is being built, and if it ran first it would receive null for pColumn and
        /// pIndex.
        /// </summary>
        public HISTORY()
        {
            // The columns follow a packed layout that the literals keep by hand. Each lEndPos
            // equals lBegPos plus lMaxLen, and each next lBegPos equals the previous lEndPos plus
            // 2. Columns with siType 2 or 12 always have lMaxLen 8, whatever their lPrec. Columns
            // with siType 96 or 1 have lMaxLen equal to lPrec plus 1, for example Policy1 with
            // lPrec 20 and lMaxLen 21. Inserting or widening a column shifts the positions of
            // every later column and the record size in the table record.
            this.HISTORY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Worked start of the chain: the column with siColId 1 begins at 0, ends at 0
                    // + 8 = 8, and the next column begins at 8 + 2 = 10. The same step runs
                    // through the list, for example Status 70 to 77 with lMaxLen 7, then EDI from
                    // 77 + 2 = 79. The three numbered groups, from Company1 at 25 to InsAdj3 at
                    // 57, each span 11 ids. Deduct1 (29) comes before Assign1 (30), while Assign2
                    // (40) and Assign3 (51) come before Deduct2 (41) and Deduct3 (52), so only
                    // some same-named fields are exactly 11 ids apart.
                    siColId = 1,
                    szName = "History",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Family",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 70L,
                    lEndPos = 77L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "EDI",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 79L,
                    lEndPos = 95L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "EDIStatus",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 97L,
                    lEndPos = 105L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 107L,
                    lEndPos = 115L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "SubmitDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 117L,
                    lEndPos = 125L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ClaimDoctor",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 127L,
                    lEndPos = 138L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Submitted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 140L,
                    lEndPos = 148L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "TreatmentDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 150L,
                    lEndPos = 158L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "CreationDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 160L,
                    lEndPos = 168L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 170L,
                    lEndPos = 178L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 180L,
                    lEndPos = 187L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 189L,
                    lEndPos = 193L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 195L,
                    lEndPos = 202L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Unit",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 204L,
                    lEndPos = 212L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 214L,
                    lEndPos = 225L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 227L,
                    lEndPos = 235L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 237L,
                    lEndPos = 245L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Company1",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 247L,
                    lEndPos = 254L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Policy1",
                    siType = 1,
                    lPrec = 20L,
                    lBegPos = 256L,
                    lEndPos = 277L,
                    lMaxLen = 21L
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "Category1",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 279L,
                    lEndPos = 286L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "Item1",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 288L,
                    lEndPos = 296L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Deduct1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 298L,
                    lEndPos = 306L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "Assign1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 308L,
                    lEndPos = 316L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "Eligible1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 318L,
                    lEndPos = 326L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "Pct1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 328L,
                    lEndPos = 336L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "Amount1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 338L,
                    lEndPos = 346L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "InsPayed1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 348L,
                    lEndPos = 356L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "InsAdj1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 358L,
                    lEndPos = 366L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "Company2",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 368L,
                    lEndPos = 375L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "Policy2",
                    siType = 1,
                    lPrec = 20L,
                    lBegPos = 377L,
                    lEndPos = 398L,
                    lMaxLen = 21L
                },
                new stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "Category2",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 400L,
                    lEndPos = 407L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "Item2",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 409L,
                    lEndPos = 417L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 40,
                    szName = "Assign2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 419L,
                    lEndPos = 427L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 41,
                    szName = "Deduct2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 429L,
                    lEndPos = 437L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 42,
                    szName = "Eligible2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 439L,
                    lEndPos = 447L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 43,
                    szName = "Pct2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 449L,
                    lEndPos = 457L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 44,
                    szName = "Amount2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 459L,
                    lEndPos = 467L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 45,
                    szName = "InsPayed2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 469L,
                    lEndPos = 477L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 46,
                    szName = "InsAdj2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 479L,
                    lEndPos = 487L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 47,
                    szName = "Company3",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 489L,
                    lEndPos = 496L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 48,
                    szName = "Policy3",
                    siType = 1,
                    lPrec = 20L,
                    lBegPos = 498L,
                    lEndPos = 519L,
                    lMaxLen = 21L
                },
                new stHdrOO4Ocol
                {
                    siColId = 49,
                    szName = "Category3",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 521L,
                    lEndPos = 528L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 50,
                    szName = "Item3",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 530L,
                    lEndPos = 538L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 51,
                    szName = "Assign3",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 540L,
                    lEndPos = 548L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 52,
                    szName = "Deduct3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 550L,
                    lEndPos = 558L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 53,
                    szName = "Eligible3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 560L,
                    lEndPos = 568L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 54,
                    szName = "Pct3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 570L,
                    lEndPos = 578L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 55,
                    szName = "Amount3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 580L,
                    lEndPos = 588L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 56,
                    szName = "InsPayed3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 590L,
                    lEndPos = 598L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 57,
                    szName = "InsAdj3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 600L,
                    lEndPos = 608L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 58,
                    szName = "Description",
                    siType = 1,
                    lPrec = 60L,
                    lBegPos = 610L,
                    lEndPos = 671L,
                    lMaxLen = 61L
                },
                new stHdrOO4Ocol
                {
                    siColId = 59,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 673L,
                    lEndPos = 681L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 60,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 683L,
                    lEndPos = 690L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 61,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 692L,
                    lEndPos = 700L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 62,
                    szName = "InsPayed",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 702L,
                    lEndPos = 710L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 63,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 712L,
                    lEndPos = 720L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 64,
                    szName = "InsAdj",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 722L,
                    lEndPos = 730L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 65,
                    szName = "EstimateF",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 732L,
                    lEndPos = 740L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 66,
                    szName = "Additional",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 742L,
                    lEndPos = 750L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 67,
                    szName = "TxStatus",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 752L,
                    lEndPos = 759L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 68,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 761L,
                    lEndPos = 769L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 69,
                    szName = "PtWriteOff",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 771L,
                    lEndPos = 779L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 70,
                    szName = "PolicyId1",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 781L,
                    lEndPos = 789L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 71,
                    szName = "PolicyId2",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 791L,
                    lEndPos = 799L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 72,
                    szName = "PolicyId3",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 801L,
                    lEndPos = 809L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 73,
                    szName = "InsStatus1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 811L,
                    lEndPos = 819L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 74,
                    szName = "InsStatus2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 821L,
                    lEndPos = 829L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 75,
                    szName = "InsStatus3",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 831L,
                    lEndPos = 839L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 76,
                    szName = "IsBankDeposit",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 841L,
                    lEndPos = 849L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 77,
                    szName = "ChartTrx",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 851L,
                    lEndPos = 859L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 78,
                    szName = "PlanTotal",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 861L,
                    lEndPos = 869L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 79,
                    szName = "Phase",
                    siType = 96,
                    lPrec = 2L,
                    lBegPos = 871L,
                    lEndPos = 874L,
                    lMaxLen = 3L
                },
                new stHdrOO4Ocol
                {
                    siColId = 80,
                    szName = "Seq",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 876L,
                    lEndPos = 884L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 81,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 886L,
                    lEndPos = 894L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 82,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 896L,
                    lEndPos = 904L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 83,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 906L,
                    lEndPos = 914L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 84,
                    szName = "Site2",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 916L,
                    lEndPos = 920L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol
                {
                    siColId = 85,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 922L,
                    lEndPos = 929L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 86,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 931L,
                    lEndPos = 938L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 87,
                    szName = "PayPlanId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 940L,
                    lEndPos = 948L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 88,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 950L,
                    lEndPos = 966L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 89,
                    szName = "DiscountedPmtId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 968L,
                    lEndPos = 976L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 90,
                    szName = "Location",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 978L,
                    lEndPos = 985L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 91,
                    szName = "OrigAssign1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 987L,
                    lEndPos = 995L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 92,
                    szName = "OrigAssign2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 997L,
                    lEndPos = 1005L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 93,
                    szName = "OrigAssign3",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1007L,
                    lEndPos = 1015L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 94,
                    szName = "InDispute",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1017L,
                    lEndPos = 1025L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 95,
                    szName = "DisputeDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 1027L,
                    lEndPos = 1035L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 96,
                    szName = "DeletionDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 1037L,
                    lEndPos = 1045L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 97,
                    szName = "EDIPat",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 1047L,
                    lEndPos = 1063L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 98,
                    szName = "EDIPatStatus",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1065L,
                    lEndPos = 1073L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 99,
                    szName = "InsTransfer1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1075L,
                    lEndPos = 1083L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 100,
                    szName = "InsTransfer2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1085L,
                    lEndPos = 1093L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 101,
                    szName = "InsTransfer3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1095L,
                    lEndPos = 1103L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 102,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1105L,
                    lEndPos = 1113L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 103,
                    szName = "InsPmtId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1115L,
                    lEndPos = 1123L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 104,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1125L,
                    lEndPos = 1133L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 105,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1135L,
                    lEndPos = 1143L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 106,
                    szName = "Suspended",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1145L,
                    lEndPos = 1153L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 107,
                    szName = "DelAppUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1155L,
                    lEndPos = 1163L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 108,
                    szName = "DelAppDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 1165L,
                    lEndPos = 1173L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 109,
                    szName = "OrthoStatus",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1175L,
                    lEndPos = 1183L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 110,
                    szName = "CvgType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1185L,
                    lEndPos = 1193L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 111,
                    szName = "ModifiedDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 1195L,
                    lEndPos = 1203L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 112,
                    szName = "OrigClaimDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 1205L,
                    lEndPos = 1213L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 113,
                    szName = "SubmitMode",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1215L,
                    lEndPos = 1223L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 114,
                    szName = "Custom3",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 1225L,
                    lEndPos = 1232L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 115,
                    szName = "Custom4",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 1234L,
                    lEndPos = 1241L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 116,
                    szName = "CorrespondCode",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 1243L,
                    lEndPos = 1251L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 117,
                    szName = "InsCvgType1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1253L,
                    lEndPos = 1261L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 118,
                    szName = "InsCvgType2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1263L,
                    lEndPos = 1271L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 119,
                    szName = "InsCvgType3",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1273L,
                    lEndPos = 1281L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 120,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1283L,
                    lEndPos = 1291L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 121,
                    szName = "EntryUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1293L,
                    lEndPos = 1301L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 122,
                    szName = "PlanInProcTotal",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1303L,
                    lEndPos = 1311L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 123,
                    szName = "TrxDep",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1313L,
                    lEndPos = 1321L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 124,
                    szName = "CustomaryTotal",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1323L,
                    lEndPos = 1331L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 125,
                    szName = "TaxRate",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1333L,
                    lEndPos = 1341L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 126,
                    szName = "TaxAmount",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 1343L,
                    lEndPos = 1351L,
                    lMaxLen = 8L
                }
            };
            // Index records, each listing its key columns by siColId. In every entry siFldsInKey
            // equals the length of siColIdxId. For entries whose key columns all exist, lKeyLen
            // matches lMaxLen + 2 added over the key columns. For example, HISTORY_CLAIMDOCTOR on
            // ClaimDoctor (lMaxLen 11) has 11 + 2 = 13. HISTORY_KEY on Type, Id and Treatment
            // (lMaxLen 8 each) has 3 × (8 + 2) = 30. A change to a key column's width or to an
            // index's key list needs a matching lKeyLen.
            this.HISTORY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // szTableName repeats "HISTORY" in each entry and matches the table record's
                    // szTableName. siPrimary and siUnique are 0 in this entry and in every other
                    // one except HISTORY_PRIMARY, which alone has 1 for both. HISTORY_PRIMARY is
                    // keyed on siColId 1, the column named History. This entry's key starts with
                    // siColId 120 (OrigRecNo) and then 3 (Type).
                    szTableName = "HISTORY",
                    siIdxId = 1,
                    szName = "HISTORY_AR",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 30L,
                    siColIdxId = new short[]
                    {
                        120,
                        3,
                        0,
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 2,
                    szName = "HISTORY_CHARTTRX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        77
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 3,
                    szName = "HISTORY_CLAIMDOCTOR",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13L,
                    siColIdxId = new short[]
                    {
                        13
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 4,
                    szName = "HISTORY_FAMILY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        7
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 5,
                    szName = "HISTORY_KEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30L,
                    siColIdxId = new short[]
                    {
                        3,
                        4,
                        5
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 6,
                    szName = "HISTORY_MODIFIEDDATE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        111
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 7,
                    szName = "HISTORY_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        120
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 8,
                    szName = "HISTORY_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        6
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 9,
                    szName = "HISTORY_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 10,
                    szName = "HISTORY_TXDATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        15
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 11,
                    szName = "HISTORY_TYPEDATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[]
                    {
                        3,
                        111
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "HISTORY",
                    siIdxId = 12,
                    szName = "HISTORY_TYPE_HISTORYTYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[]
                    {
                        3,
                        2
                    }
                }
            };
            // Built last so that pColumn and pIndex receive the finished lists. siNumCol 126 and
            // siNumIdx 12 repeat the list lengths by hand. lRecSize 1353 is the last column's
            // lEndPos, 1351 for TaxAmount, plus the same 2 that separates columns. siPrimaryIdx 8
            // is the zero-based position of HISTORY_PRIMARY in HISTORY_idx, not its siIdxId, which
            // is 9. Adding a column or index, or reordering indexes, means updating these figures
            // too.
            this.HISTORY_tab = new stHdrOO4Otbl
            {
                szTableName = "HISTORY",
                siNumCol = 126,
                lRecSize = 1353L,
                lBufSize = 1970L,
                pColumn = this.HISTORY_col,
                siNumIdx = 12,
                siPrimaryIdx = 8,
                pIndex = this.HISTORY_idx
            };
        }
    }
}
