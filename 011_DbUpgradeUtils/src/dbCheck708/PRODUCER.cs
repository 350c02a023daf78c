/*
 * Holds the expected PRODUCER table layout as fixed data: 88 column descriptors packed into one
 * record, four single-column indexes, and a table header tying them together. The constructor
 * fills the column list, then the index list, then the header, which reads both lists, so that
 * order matters. Indexes refer to columns by siColId, and the header refers to its primary index
 * by list position. Column ids, index order and the header's counts are all literals that have to
 * be kept in step by hand. GetTableDefn returns the finished header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Each constructor call builds a new set of lists and a new header, so instances share no
    /// state. The class has no static members and the constructor takes no arguments, so every
    /// instance describes the same layout. All three properties have public setters, so a caller
    /// can replace any one of them after construction. The other two are not updated to match when
    /// that happens.
    /// </summary>
    public class PRODUCER
    {
        /// <summary>
        /// Columns are listed in siColId order, 1 through 88, and these ids are the values the
        /// index entries put in siColIdxId (16 for Fee, 28 for Type, 34 for Import, 1 for
        /// Producer). Because the ids are literals rather than list positions, inserting a column
        /// mid-list means renumbering every later siColId, updating any index entry that refers to
        /// them, and shifting every later lBegPos and lEndPos.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PRODUCER_col { get; set; }
        /// <summary>
        /// Four entries, listed in name order: FEE, IMPORT, PRIMARY, TYPE. The header's
        /// siPrimaryIdx points into this list by zero-based position, so sorting, inserting or
        /// removing entries changes which index it names. Each entry repeats szTableName
        /// "PRODUCER", has exactly one key column, and no two entries key on the same column.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PRODUCER_idx { get; set; }
        /// <summary>
        /// The header that GetTableDefn returns. Its pColumn and pIndex were taken from
        /// PRODUCER_col and PRODUCER_idx when the constructor ran, so assigning a new list to
        /// either property afterwards does not change what the header holds. Its siNumCol, siNumIdx
        /// and lRecSize are stored numbers that do not follow any later edit to the lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PRODUCER_tab { get; set; }

        /// <summary>
        /// Returns the current value of PRODUCER_tab without rebuilding or checking it. Right after
        /// construction this is the header built in the constructor, and repeated calls return that
        /// same value until the property is reassigned. The result is null only if a caller has set
        /// the property to null.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRODUCER_tab;
        }

        /// <summary>
        /// Runs three steps in fixed order: the column list, then the index list in a local t, then
        /// the header. The header comes last because its object initializer reads PRODUCER_col and
        /// PRODUCER_idx at that moment. Moved first, it would capture null for both, since
        /// auto-properties start as null. The index list is filled completely in t before it is
        /// assigned to PRODUCER_idx, so the property never holds a partly built list.
        /// </summary>
        public PRODUCER()
        {
            // Offsets follow one rule throughout: lEndPos = lBegPos + lMaxLen, and the next column
            // starts at the previous lEndPos + 2. Traced from the start, Producer spans 0..11, so
            // LastName starts at 13 and ends at 13 + 31 = 44, and FirstName starts at 46. At the
            // end, StartCheckMinutes spans 1119..1127, and the header's lRecSize of 1129 is that
            // lEndPos plus the same 2-byte step. Changing any lMaxLen therefore shifts every later
            // column and the record size.
            PRODUCER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // lMaxLen depends on siType. For 96 and 1 it is lPrec + 1: Producer 10 → 11,
                    // ClaimLast 40 → 41, BExt 6 → 7, TypeCode 1 → 2. For 2 and 12 it is 8 whatever
                    // lPrec says, so Goal0 through Goal6 and DispBalance with lPrec 0, Color with
                    // lPrec 10 and EndDate with lPrec 1 all take 8 bytes. This column, siColId 1,
                    // is the key of PRODUCER_PRIMARY.
                    siColId = 1,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "LastName",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 13,
                    lEndPos = 44,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FirstName",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 46,
                    lEndPos = 77,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "MiddleName",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 79,
                    lEndPos = 110,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Title",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 112,
                    lEndPos = 128,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Address1",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 130,
                    lEndPos = 161,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Address2",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 163,
                    lEndPos = 194,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 196,
                    lEndPos = 221,
                    lMaxLen = 25
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 223,
                    lEndPos = 230,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 232,
                    lEndPos = 248,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "BArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 250,
                    lEndPos = 255,
                    lMaxLen = 5
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "BTel",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 257,
                    lEndPos = 266,
                    lMaxLen = 9
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "BExt",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 268,
                    lEndPos = 275,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "HArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 277,
                    lEndPos = 282,
                    lMaxLen = 5
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "HTel",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 284,
                    lEndPos = 293,
                    lMaxLen = 9
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 295,
                    lEndPos = 302,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "Specialist",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 304,
                    lEndPos = 320,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "CDA",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 322,
                    lEndPos = 338,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "EDI",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 340,
                    lEndPos = 351,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 353,
                    lEndPos = 361,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "Goal0",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 363,
                    lEndPos = 371,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "Goal1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 373,
                    lEndPos = 381,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "Goal2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 383,
                    lEndPos = 391,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "Goal3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 393,
                    lEndPos = 401,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "Goal4",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 403,
                    lEndPos = 411,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = "Goal5",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 413,
                    lEndPos = 421,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 27,
                    szName = "Goal6",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 423,
                    lEndPos = 431,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 28,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 433,
                    lEndPos = 441,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 29,
                    szName = "PrintOnClaim",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 443,
                    lEndPos = 451,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 30,
                    szName = "RequireGrading",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 453,
                    lEndPos = 461,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 31,
                    szName = "Year",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 463,
                    lEndPos = 471,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 32,
                    szName = "UnavailableBooking",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 473,
                    lEndPos = 481,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 33,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 483,
                    lEndPos = 491,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 34,
                    szName = "Import",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 493,
                    lEndPos = 504,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 35,
                    szName = "CanComplete",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 506,
                    lEndPos = 514,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 36,
                    szName = "MultiChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 516,
                    lEndPos = 524,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 37,
                    szName = "TypeCode",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 526,
                    lEndPos = 528,
                    lMaxLen = 2
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 38,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 530,
                    lEndPos = 538,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 39,
                    szName = "PGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 540,
                    lEndPos = 547,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 40,
                    szName = "CPRDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 549,
                    lEndPos = 557,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 41,
                    szName = "Standing",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 559,
                    lEndPos = 570,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 42,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 572,
                    lEndPos = 580,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 43,
                    szName = "RequireSteps",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 582,
                    lEndPos = 590,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 44,
                    szName = "Specialty",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 592,
                    lEndPos = 599,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 45,
                    szName = "PhaseCheck",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 601,
                    lEndPos = 609,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 46,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 611,
                    lEndPos = 627,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 47,
                    szName = "Preferred",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 629,
                    lEndPos = 660,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 48,
                    szName = "FirstYear",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 662,
                    lEndPos = 670,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 49,
                    szName = "Box",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 672,
                    lEndPos = 677,
                    lMaxLen = 5
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 50,
                    szName = "Manager",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 679,
                    lEndPos = 687,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 51,
                    szName = "DispLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 689,
                    lEndPos = 697,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 52,
                    szName = "DispMaxHours",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 699,
                    lEndPos = 707,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 53,
                    szName = "DispBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 709,
                    lEndPos = 717,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 54,
                    szName = "NeedLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 719,
                    lEndPos = 727,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 55,
                    szName = "SpecialtyCode",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 729,
                    lEndPos = 733,
                    lMaxLen = 4
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 56,
                    szName = "DefaultPractice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 735,
                    lEndPos = 743,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 57,
                    szName = "LabLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 745,
                    lEndPos = 753,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 58,
                    szName = "ClaimLast",
                    siType = 1,
                    lPrec = 40,
                    lBegPos = 755,
                    lEndPos = 796,
                    lMaxLen = 41
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 59,
                    szName = "ClaimFirst",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 798,
                    lEndPos = 829,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 60,
                    szName = "PatAssignOverdue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 831,
                    lEndPos = 839,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 61,
                    szName = "OtherOverdue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 841,
                    lEndPos = 849,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 62,
                    szName = "OverdueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 851,
                    lEndPos = 859,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 63,
                    szName = "NameQual",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 861,
                    lEndPos = 869,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 64,
                    szName = "ClaimSpecCode",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 871,
                    lEndPos = 882,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 65,
                    szName = "RequireStartCheck",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 884,
                    lEndPos = 892,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 66,
                    szName = "IsTIN",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 894,
                    lEndPos = 902,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 67,
                    szName = "DispLockedUnappr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 904,
                    lEndPos = 912,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 68,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 914,
                    lEndPos = 922,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 69,
                    szName = "DoubleBooking",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 924,
                    lEndPos = 932,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 70,
                    szName = "MedNEICSpec",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 934,
                    lEndPos = 938,
                    lMaxLen = 4
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 71,
                    szName = "MedSpecCode",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 940,
                    lEndPos = 951,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 72,
                    szName = "NPI",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 953,
                    lEndPos = 964,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 73,
                    szName = "NPI2",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 966,
                    lEndPos = 977,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 74,
                    szName = "ReviewExposures",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 979,
                    lEndPos = 987,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 75,
                    szName = "RequireTxConsent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 989,
                    lEndPos = 997,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 76,
                    szName = "MaxApptMinutes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 999,
                    lEndPos = 1007,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 77,
                    szName = "TxLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1009,
                    lEndPos = 1017,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 78,
                    szName = "SchLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1019,
                    lEndPos = 1027,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 79,
                    szName = "SecondaryMCBFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1029,
                    lEndPos = 1037,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 80,
                    szName = "LimitedExams",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1039,
                    lEndPos = 1047,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 81,
                    szName = "ExamCnt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1049,
                    lEndPos = 1057,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 82,
                    szName = "UnavailableGrace",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1059,
                    lEndPos = 1067,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 83,
                    szName = "RequireCaseNote",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1069,
                    lEndPos = 1077,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 84,
                    szName = "MaxSchDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1079,
                    lEndPos = 1087,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 85,
                    szName = "SchToDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1089,
                    lEndPos = 1097,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 86,
                    szName = "MUEligible",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1099,
                    lEndPos = 1107,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 87,
                    szName = "DiagnosisNotReqd",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1109,
                    lEndPos = 1117,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 88,
                    szName = "StartCheckMinutes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1119,
                    lEndPos = 1127,
                    lMaxLen = 8
                },
            };
            // Index entries are collected in this local list and assigned to PRODUCER_idx only
            // once all four are added. Each lKeyLen below is the key column's lMaxLen plus 2, the
            // same 2 as the gap between columns in the record. A changed column width therefore
            // also changes the key length of any index on that column.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> t = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // A non-unique, non-primary index on siColId 16, Fee, a siType 96 column with lMaxLen
            // 7, so lKeyLen is 7 + 2 = 9. The siIdxId values run 1 to 4 in list order, each one
            // more than the entry's zero-based position.
            t.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PRODUCER",
                siIdxId = 1,
                szName = "PRODUCER_FEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 16, },
            });
            // A non-unique index, siIdxId 2, on siColId 34, Import. Import is siType 96 with lPrec
            // 10 and so lMaxLen 11, which gives lKeyLen 13. It has the same shape as the Fee
            // entry; only the column, id and key length differ.
            t.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PRODUCER",
                siIdxId = 2,
                szName = "PRODUCER_IMPORT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[1] { 34, },
            });
            // The only entry with siPrimary and siUnique set to 1. It keys on siColId 1, Producer,
            // whose lMaxLen of 11 gives lKeyLen 13. It sits third in the list, at zero-based
            // position 2, which is the value the header stores in siPrimaryIdx, while its own
            // siIdxId is 3. Adding an entry ahead of it would leave siPrimaryIdx naming a
            // different index.
            t.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PRODUCER",
                siIdxId = 3,
                szName = "PRODUCER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[1] { 1, },
            });
            // A non-unique index on siColId 28, the Type column. Type is siType 2 and so 8 bytes
            // long, and 8 + 2 gives lKeyLen 10. Here, as in the other three entries, siFldsInKey 1
            // matches the one-element siColIdxId array.
            t.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PRODUCER",
                siIdxId = 4,
                szName = "PRODUCER_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 28, },
            });
            // Assigns the finished index list; the header built next reads it from this property.
            PRODUCER_idx = t;
            // siNumCol 88 and siNumIdx 4 equal the list counts, and lRecSize 1129 is the last
            // lEndPos, 1127, plus 2. None of these is computed, so each must be edited whenever a
            // column or index is added or removed. lBufSize 1514 is a literal not derived from any
            // other number in this class. siPrimaryIdx 2 selects PRODUCER_PRIMARY by its position
            // in pIndex, not by its siIdxId of 3.
            PRODUCER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PRODUCER",
                siNumCol = 88,
                lRecSize = 1129,
                lBufSize = 1514,
                pColumn = PRODUCER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PRODUCER_idx,
            };
        }

    }
}
