/*
 * Describes one fixed layout, named "TRX" in szTableName, as three in-memory structures built in
 * the constructor: a list of 124 column descriptors, a list of 25 index descriptors, and a header
 * that joins the two lists. The header also records counts, sizes and the position of the primary
 * index. Nothing is read from a database or file here, since every value is a literal. Callers
 * construct the class and then read the header through GetTableDefn or read the public properties
 * directly. The numbers inside the lists are linked to each other and to the header, so editing
 * one entry usually means recomputing several others by hand.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// The class has no logic beyond its constructor, so every instance carries the same
    /// definition. The three properties have public setters, so a caller can replace any of them
    /// after construction. Nothing in the class reassigns pColumn or pIndex afterwards, so
    /// replacing TRX_col or TRX_idx later does not change what the header was built with.
    /// </summary>
    public class TRX
    {
        /// <summary>
        /// Returns the header held in TRX_tab, which reaches the column and index lists through
        /// pColumn and pIndex. It does no work of its own and never rebuilds anything. The result
        /// depends only on the constructor, which always runs before any call, and on whether a
        /// caller has since set TRX_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // There is no null check, so if a caller has assigned null to TRX_tab, null is
            // returned as is.
            return TRX_tab;
        }

        /// <summary>
        /// Column descriptors are listed in siColId order, numbered 1 through 124 with no gaps.
        /// Each entry gives a span in the record, starting at lBegPos 0 for the first column.
        /// lEndPos equals lBegPos plus lMaxLen, and the next column starts two positions after that
        /// lEndPos. For example, Type spans 0 to 8 with length 8, so Id begins at 10. Index entries
        /// refer to columns by siColId, not by list position, so renumbering a column means
        /// updating every siColIdxId array that names it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TRX_col { get; set; }
        /// <summary>
        /// Index descriptors are listed in name order, with siIdxId running 1 to 25 in list order.
        /// In each entry, siFldsInKey equals the number of ids in its siColIdxId array. lKeyLen is
        /// the sum, over those key columns, of each column's lMaxLen plus 2. For TRX_COMPANY1KEY,
        /// key columns 1, 23 and 9 have lengths 8, 7 and 8, which gives 10 + 9 + 10 = 29.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TRX_idx { get; set; }
        /// <summary>
        /// This header is built last in the constructor from the two lists above. Its siNumCol,
        /// siNumIdx, lRecSize and siPrimaryIdx are plain literals, not counted or computed at run
        /// time. They must be kept in step by hand whenever a column or index is added, removed or
        /// resized, because nothing here checks them against the lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TRX_tab { get; set; }

        /// <summary>
        /// The constructor fills the three properties in a fixed order: columns, then indexes, then
        /// the header. The order matters because the header initializer reads TRX_col and TRX_idx.
        /// If the header were built first, both properties would still hold their default of null.
        /// Each call creates new lists and new descriptor objects, so separate instances hold equal
        /// values but do not share entries. No arguments are taken, so nothing varies between
        /// instances.
        /// </summary>
        public TRX()
        {
            // The column types follow set patterns that an added column should match. Every siType
            // 2 and siType 12 column has lMaxLen 8, and every siType 12 column has lPrec 1. For
            // siType 2, lPrec varies among 0, 5 and 10 while lMaxLen stays 8, so lPrec does not
            // set the span. Every siType 96 and siType 1 column has lMaxLen one more than lPrec,
            // as with Policy1 at lPrec 20 and lMaxLen 21. Inserting a column in the middle shifts
            // lBegPos and lEndPos for every later column and changes lRecSize in the header.
            TRX_col = [
        new() {siColId = 1, szName = "Type",              siType = 2,  lPrec = 5,  lBegPos = 0,   lEndPos = 8,    lMaxLen = 8},
        new() {siColId = 2, szName = "Id",                siType = 2,  lPrec = 10, lBegPos = 10,  lEndPos = 18,   lMaxLen = 8},
        new() {siColId = 3, szName = "Treatment",         siType = 2,  lPrec = 5,  lBegPos = 20,  lEndPos = 28,   lMaxLen = 8},
        new() {siColId = 4, szName = "Patient",           siType = 2,  lPrec = 10, lBegPos = 30,  lEndPos = 38,   lMaxLen = 8},
        new() {siColId = 5, szName = "Family",            siType = 2,  lPrec = 10, lBegPos = 40,  lEndPos = 48,   lMaxLen = 8},
        new() {siColId = 6, szName = "Status",            siType = 96, lPrec = 6,  lBegPos = 50,  lEndPos = 57,   lMaxLen = 7},
        new() {siColId = 7, szName = "EDI",               siType = 96, lPrec = 15, lBegPos = 59,  lEndPos = 75,   lMaxLen = 16},
        new() {siColId = 8, szName = "EDIStatus",         siType = 2,  lPrec = 5,  lBegPos = 77,  lEndPos = 85,   lMaxLen = 8},
        new() {siColId = 9, szName = "Date",              siType = 12, lPrec = 1,  lBegPos = 87,  lEndPos = 95,   lMaxLen = 8},
        new() {siColId = 10, szName = "SubmitDate",       siType = 12, lPrec = 1,  lBegPos = 97,  lEndPos = 105,  lMaxLen = 8},
        new() {siColId = 11, szName = "ClaimDoctor",      siType = 96, lPrec = 10, lBegPos = 107, lEndPos = 118,  lMaxLen = 11},
        new() {siColId = 12, szName = "Submitted",        siType = 2,  lPrec = 5,  lBegPos = 120, lEndPos = 128,  lMaxLen = 8},
        new() {siColId = 13, szName = "TreatmentDate",    siType = 12, lPrec = 1,  lBegPos = 130, lEndPos = 138,  lMaxLen = 8},
        new() {siColId = 14, szName = "CreationDate",     siType = 12, lPrec = 1,  lBegPos = 140, lEndPos = 148,  lMaxLen = 8},
        new() {siColId = 15, szName = "Procedure",        siType = 96, lPrec = 7,  lBegPos = 150, lEndPos = 158,  lMaxLen = 8},
        new() {siColId = 16, szName = "Code",             siType = 96, lPrec = 6,  lBegPos = 160, lEndPos = 167,  lMaxLen = 7},
        new() {siColId = 17, szName = "Site",             siType = 96, lPrec = 3,  lBegPos = 169, lEndPos = 173,  lMaxLen = 4},
        new() {siColId = 18, szName = "Surface",          siType = 96, lPrec = 6,  lBegPos = 175, lEndPos = 182,  lMaxLen = 7},
        new() {siColId = 19, szName = "Unit",             siType = 2,  lPrec = 0,  lBegPos = 184, lEndPos = 192,  lMaxLen = 8},
        new() {siColId = 20, szName = "Producer",         siType = 96, lPrec = 10, lBegPos = 194, lEndPos = 205,  lMaxLen = 11},
        new() {siColId = 21, szName = "Total",            siType = 2,  lPrec = 0,  lBegPos = 207, lEndPos = 215,  lMaxLen = 8},
        new() {siColId = 22, szName = "InsTotal",         siType = 2,  lPrec = 0,  lBegPos = 217, lEndPos = 225,  lMaxLen = 8},
        new() {siColId = 23, szName = "Company1",         siType = 96, lPrec = 6,  lBegPos = 227, lEndPos = 234,  lMaxLen = 7},
        new() {siColId = 24, szName = "Policy1",          siType = 1,  lPrec = 20, lBegPos = 236, lEndPos = 257,  lMaxLen = 21},
        new() {siColId = 25, szName = "Category1",        siType = 96, lPrec = 6,  lBegPos = 259, lEndPos = 266,  lMaxLen = 7},
        new() {siColId = 26, szName = "Item1",            siType = 2,  lPrec = 10, lBegPos = 268, lEndPos = 276,  lMaxLen = 8},
        new() {siColId = 27, szName = "Deduct1",          siType = 2,  lPrec = 0,  lBegPos = 278, lEndPos = 286,  lMaxLen = 8},
        new() {siColId = 28, szName = "Assign1",          siType = 2,  lPrec = 5,  lBegPos = 288, lEndPos = 296,  lMaxLen = 8},
        new() {siColId = 29, szName = "Eligible1",        siType = 2,  lPrec = 0,  lBegPos = 298, lEndPos = 306,  lMaxLen = 8},
        new() {siColId = 30, szName = "Pct1",             siType = 2,  lPrec = 0,  lBegPos = 308, lEndPos = 316,  lMaxLen = 8},
        new() {siColId = 31, szName = "Amount1",          siType = 2,  lPrec = 0,  lBegPos = 318, lEndPos = 326,  lMaxLen = 8},
        new() {siColId = 32, szName = "InsPayed1",        siType = 2,  lPrec = 0,  lBegPos = 328, lEndPos = 336,  lMaxLen = 8},
        new() {siColId = 33, szName = "InsAdj1",          siType = 2,  lPrec = 0,  lBegPos = 338, lEndPos = 346,  lMaxLen = 8},
        new() {siColId = 34, szName = "Company2",         siType = 96, lPrec = 6,  lBegPos = 348, lEndPos = 355,  lMaxLen = 7},
        new() {siColId = 35, szName = "Policy2",          siType = 1,  lPrec = 20, lBegPos = 357, lEndPos = 378,  lMaxLen = 21},
        new() {siColId = 36, szName = "Category2",        siType = 96, lPrec = 6,  lBegPos = 380, lEndPos = 387,  lMaxLen = 7},
        new() {siColId = 37, szName = "Item2",            siType = 2,  lPrec = 10, lBegPos = 389, lEndPos = 397,  lMaxLen = 8},
        new() {siColId = 38, szName = "Assign2",          siType = 2,  lPrec = 5,  lBegPos = 399, lEndPos = 407,  lMaxLen = 8},
        new() {siColId = 39, szName = "Deduct2",          siType = 2,  lPrec = 0,  lBegPos = 409, lEndPos = 417,  lMaxLen = 8},
        new() {siColId = 40, szName = "Eligible2",        siType = 2,  lPrec = 0,  lBegPos = 419, lEndPos = 427,  lMaxLen = 8},
        new() {siColId = 41, szName = "Pct2",             siType = 2,  lPrec = 0,  lBegPos = 429, lEndPos = 437,  lMaxLen = 8},
        new() {siColId = 42, szName = "Amount2",          siType = 2,  lPrec = 0,  lBegPos = 439, lEndPos = 447,  lMaxLen = 8},
        new() {siColId = 43, szName = "InsPayed2",        siType = 2,  lPrec = 0,  lBegPos = 449, lEndPos = 457,  lMaxLen = 8},
        new() {siColId = 44, szName = "InsAdj2",          siType = 2,  lPrec = 0,  lBegPos = 459, lEndPos = 467,  lMaxLen = 8},
        new() {siColId = 45, szName = "Company3",         siType = 96, lPrec = 6,  lBegPos = 469, lEndPos = 476,  lMaxLen = 7},
        new() {siColId = 46, szName = "Policy3",          siType = 1,  lPrec = 20, lBegPos = 478, lEndPos = 499,  lMaxLen = 21},
        new() {siColId = 47, szName = "Category3",        siType = 96, lPrec = 6,  lBegPos = 501, lEndPos = 508,  lMaxLen = 7},
        new() {siColId = 48, szName = "Item3",            siType = 2,  lPrec = 10, lBegPos = 510, lEndPos = 518,  lMaxLen = 8},
        new() {siColId = 49, szName = "Assign3",          siType = 2,  lPrec = 5,  lBegPos = 520, lEndPos = 528,  lMaxLen = 8},
        new() {siColId = 50, szName = "Deduct3",          siType = 2,  lPrec = 0,  lBegPos = 530, lEndPos = 538,  lMaxLen = 8},
        new() {siColId = 51, szName = "Eligible3",        siType = 2,  lPrec = 0,  lBegPos = 540, lEndPos = 548,  lMaxLen = 8},
        new() {siColId = 52, szName = "Pct3",             siType = 2,  lPrec = 0,  lBegPos = 550, lEndPos = 558,  lMaxLen = 8},
        new() {siColId = 53, szName = "Amount3",          siType = 2,  lPrec = 0,  lBegPos = 560, lEndPos = 568,  lMaxLen = 8},
        new() {siColId = 54, szName = "InsPayed3",        siType = 2,  lPrec = 0,  lBegPos = 570, lEndPos = 578,  lMaxLen = 8},
        new() {siColId = 55, szName = "InsAdj3",          siType = 2,  lPrec = 0,  lBegPos = 580, lEndPos = 588,  lMaxLen = 8},
        new() {siColId = 56, szName = "Description",      siType = 1,  lPrec = 60, lBegPos = 590, lEndPos = 651,  lMaxLen = 61},
        new() {siColId = 57, szName = "Deleted",          siType = 2,  lPrec = 5,  lBegPos = 653, lEndPos = 661,  lMaxLen = 8},
        new() {siColId = 58, szName = "Bank",             siType = 96, lPrec = 6,  lBegPos = 663, lEndPos = 670,  lMaxLen = 7},
        new() {siColId = 59, szName = "Payed",            siType = 2,  lPrec = 0,  lBegPos = 672, lEndPos = 680,  lMaxLen = 8},
        new() {siColId = 60, szName = "InsPayed",         siType = 2,  lPrec = 0,  lBegPos = 682, lEndPos = 690,  lMaxLen = 8},
        new() {siColId = 61, szName = "PtAdj",            siType = 2,  lPrec = 0,  lBegPos = 692, lEndPos = 700,  lMaxLen = 8},
        new() {siColId = 62, szName = "InsAdj",           siType = 2,  lPrec = 0,  lBegPos = 702, lEndPos = 710,  lMaxLen = 8},
        new() {siColId = 63, szName = "EstimateF",        siType = 2,  lPrec = 10, lBegPos = 712, lEndPos = 720,  lMaxLen = 8},
        new() {siColId = 64, szName = "Additional",       siType = 96, lPrec = 7,  lBegPos = 722, lEndPos = 730,  lMaxLen = 8},
        new() {siColId = 65, szName = "TxStatus",         siType = 96, lPrec = 6,  lBegPos = 732, lEndPos = 739,  lMaxLen = 7},
        new() {siColId = 66, szName = "User",             siType = 2,  lPrec = 10, lBegPos = 741, lEndPos = 749,  lMaxLen = 8},
        new() {siColId = 67, szName = "PtWriteOff",       siType = 2,  lPrec = 0,  lBegPos = 751, lEndPos = 759,  lMaxLen = 8},
        new() {siColId = 68, szName = "PolicyId1",        siType = 2,  lPrec = 10, lBegPos = 761, lEndPos = 769,  lMaxLen = 8},
        new() {siColId = 69, szName = "PolicyId2",        siType = 2,  lPrec = 10, lBegPos = 771, lEndPos = 779,  lMaxLen = 8},
        new() {siColId = 70, szName = "PolicyId3",        siType = 2,  lPrec = 10, lBegPos = 781, lEndPos = 789,  lMaxLen = 8},
        new() {siColId = 71, szName = "InsStatus1",       siType = 2,  lPrec = 5,  lBegPos = 791, lEndPos = 799,  lMaxLen = 8},
        new() {siColId = 72, szName = "InsStatus2",       siType = 2,  lPrec = 5,  lBegPos = 801, lEndPos = 809,  lMaxLen = 8},
        new() {siColId = 73, szName = "InsStatus3",       siType = 2,  lPrec = 5,  lBegPos = 811, lEndPos = 819,  lMaxLen = 8},
        new() {siColId = 74, szName = "IsBankDeposit",    siType = 2,  lPrec = 5,  lBegPos = 821, lEndPos = 829,  lMaxLen = 8},
        new() {siColId = 75, szName = "ChartTrx",         siType = 2,  lPrec = 10, lBegPos = 831, lEndPos = 839,  lMaxLen = 8},
        new() {siColId = 76, szName = "PlanTotal",        siType = 2,  lPrec = 0,  lBegPos = 841, lEndPos = 849,  lMaxLen = 8},
        new() {siColId = 77, szName = "Phase",            siType = 96, lPrec = 2,  lBegPos = 851, lEndPos = 854,  lMaxLen = 3},
        new() {siColId = 78, szName = "Seq",              siType = 2,  lPrec = 5,  lBegPos = 856, lEndPos = 864,  lMaxLen = 8},
        new() {siColId = 79, szName = "AppUser",          siType = 2,  lPrec = 10, lBegPos = 866, lEndPos = 874,  lMaxLen = 8},
        new() {siColId = 80, szName = "AppDate",          siType = 12, lPrec = 1,  lBegPos = 876, lEndPos = 884,  lMaxLen = 8},
        new() {siColId = 81, szName = "Grading",          siType = 2,  lPrec = 10, lBegPos = 886, lEndPos = 894,  lMaxLen = 8},
        new() {siColId = 82, szName = "Site2",            siType = 96, lPrec = 3,  lBegPos = 896, lEndPos = 900,  lMaxLen = 4},
        new() {siColId = 83, szName = "Custom1",          siType = 96, lPrec = 6,  lBegPos = 902, lEndPos = 909,  lMaxLen = 7},
        new() {siColId = 84, szName = "Custom2",          siType = 96, lPrec = 6,  lBegPos = 911, lEndPos = 918,  lMaxLen = 7},
        new() {siColId = 85, szName = "PayPlanId",        siType = 2,  lPrec = 10, lBegPos = 920, lEndPos = 928,  lMaxLen = 8},
        new() {siColId = 86, szName = "Discipline",       siType = 96, lPrec = 15, lBegPos = 930, lEndPos = 946,  lMaxLen = 16},
        new() {siColId = 87, szName = "DiscountedPmtId",  siType = 2,  lPrec = 10, lBegPos = 948, lEndPos = 956,  lMaxLen = 8},
        new() {siColId = 88, szName = "Location",         siType = 96, lPrec = 6,  lBegPos = 958, lEndPos = 965,  lMaxLen = 7},
        new() {siColId = 89, szName = "OrigAssign1",      siType = 2,  lPrec = 5,  lBegPos = 967, lEndPos = 975,  lMaxLen = 8},
        new() {siColId = 90, szName = "OrigAssign2",      siType = 2,  lPrec = 5,  lBegPos = 977, lEndPos = 985,  lMaxLen = 8},
        new() {siColId = 91, szName = "OrigAssign3",      siType = 2,  lPrec = 5,  lBegPos = 987, lEndPos = 995,  lMaxLen = 8},
        new() {siColId = 92, szName = "InDispute",        siType = 2,  lPrec = 5,  lBegPos = 997, lEndPos = 1005, lMaxLen = 8},
        new() {siColId = 93, szName = "DisputeDate",      siType = 12, lPrec = 1,  lBegPos = 1007, lEndPos = 1015, lMaxLen = 8},
        new() {siColId = 94, szName = "DeletionDate",     siType = 12, lPrec = 1,  lBegPos = 1017, lEndPos = 1025, lMaxLen = 8},
        new() {siColId = 95, szName = "EDIPat",           siType = 96, lPrec = 15, lBegPos = 1027, lEndPos = 1043, lMaxLen = 16},
        new() {siColId = 96, szName = "EDIPatStatus",     siType = 2,  lPrec = 5,  lBegPos = 1045, lEndPos = 1053, lMaxLen = 8},
        new() {siColId = 97, szName = "InsTransfer1",     siType = 2,  lPrec = 0,  lBegPos = 1055, lEndPos = 1063, lMaxLen = 8},
        new() {siColId = 98, szName = "InsTransfer2",     siType = 2,  lPrec = 0,  lBegPos = 1065, lEndPos = 1073, lMaxLen = 8},
        new() {siColId = 99, szName = "InsTransfer3",     siType = 2,  lPrec = 0,  lBegPos = 1075, lEndPos = 1083, lMaxLen = 8},
        new() {siColId = 100, szName = "InsTransfer",     siType = 2,  lPrec = 0,  lBegPos = 1085, lEndPos = 1093, lMaxLen = 8},
        new() {siColId = 101, szName = "InsPmtId",        siType = 2,  lPrec = 10, lBegPos = 1095, lEndPos = 1103, lMaxLen = 8},
        new() {siColId = 102, szName = "StationId",       siType = 2,  lPrec = 10, lBegPos = 1105, lEndPos = 1113, lMaxLen = 8},
        new() {siColId = 103, szName = "Practice",        siType = 2,  lPrec = 5,  lBegPos = 1115, lEndPos = 1123, lMaxLen = 8},
        new() {siColId = 104, szName = "Suspended",       siType = 2,  lPrec = 5,  lBegPos = 1125, lEndPos = 1133, lMaxLen = 8},
        new() {siColId = 105, szName = "DelAppUser",      siType = 2,  lPrec = 10, lBegPos = 1135, lEndPos = 1143, lMaxLen = 8},
        new() {siColId = 106, szName = "DelAppDate",      siType = 12, lPrec = 1,  lBegPos = 1145, lEndPos = 1153, lMaxLen = 8},
        new() {siColId = 107, szName = "OrthoStatus",     siType = 2,  lPrec = 5,  lBegPos = 1155, lEndPos = 1163, lMaxLen = 8},
        new() {siColId = 108, szName = "CvgType",         siType = 2,  lPrec = 5,  lBegPos = 1165, lEndPos = 1173, lMaxLen = 8},
        new() {siColId = 109, szName = "ModifiedDate",    siType = 12, lPrec = 1,  lBegPos = 1175, lEndPos = 1183, lMaxLen = 8},
        new() {siColId = 110, szName = "OrigClaimDate",   siType = 12, lPrec = 1,  lBegPos = 1185, lEndPos = 1193, lMaxLen = 8},
        new() {siColId = 111, szName = "SubmitMode",      siType = 2,  lPrec = 5,  lBegPos = 1195, lEndPos = 1203, lMaxLen = 8},
        new() {siColId = 112, szName = "Custom3",         siType = 96, lPrec = 6,  lBegPos = 1205, lEndPos = 1212, lMaxLen = 7},
        new() {siColId = 113, szName = "Custom4",         siType = 96, lPrec = 6,  lBegPos = 1214, lEndPos = 1221, lMaxLen = 7},
        new() {siColId = 114, szName = "CorrespondCode",  siType = 96, lPrec = 7,  lBegPos = 1223, lEndPos = 1231, lMaxLen = 8},
        new() {siColId = 115, szName = "InsCvgType1",     siType = 2,  lPrec = 5,  lBegPos = 1233, lEndPos = 1241, lMaxLen = 8},
        new() {siColId = 116, szName = "InsCvgType2",     siType = 2,  lPrec = 5,  lBegPos = 1243, lEndPos = 1251, lMaxLen = 8},
        new() {siColId = 117, szName = "InsCvgType3",     siType = 2,  lPrec = 5,  lBegPos = 1253, lEndPos = 1261, lMaxLen = 8},
        new() {siColId = 118, szName = "OrigRecNo",       siType = 2,  lPrec = 10, lBegPos = 1263, lEndPos = 1271, lMaxLen = 8},
        new() {siColId = 119, szName = "EntryUser",       siType = 2,  lPrec = 10, lBegPos = 1273, lEndPos = 1281, lMaxLen = 8},
        new() {siColId = 120, szName = "PlanInProcTotal", siType = 2,  lPrec = 0,  lBegPos = 1283, lEndPos = 1291, lMaxLen = 8},
        new() {siColId = 121, szName = "TrxDep",          siType = 2,  lPrec = 10, lBegPos = 1293, lEndPos = 1301, lMaxLen = 8},
        new() {siColId = 122, szName = "CustomaryTotal",  siType = 2,  lPrec = 0,  lBegPos = 1303, lEndPos = 1311, lMaxLen = 8},
        new() {siColId = 123, szName = "TaxRate",         siType = 2,  lPrec = 0,  lBegPos = 1313, lEndPos = 1321, lMaxLen = 8},
        new() {siColId = 124, szName = "TaxAmount",       siType = 2,  lPrec = 0,  lBegPos = 1323, lEndPos = 1331, lMaxLen = 8}
    ];

            // TRX_PRIMARY, keyed on columns 1, 2 and 3, is the only entry with siPrimary and
            // siUnique set to 1; every other entry has both at 0. Column 1 appears in ten keys and
            // column 9 in three. Changing the lMaxLen of either therefore changes several lKeyLen
            // values at once. Because entries are in name order, adding an index shifts the
            // siIdxId and list position of every entry after it, and that can include TRX_PRIMARY
            // and the header's siPrimaryIdx.
            TRX_idx = [
        new() {szTableName = "TRX", siIdxId = 1, szName = "TRX_APPUSER_APPDATE_MU_IDX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [79, 80]},
        new() {szTableName = "TRX", siIdxId = 2, szName = "TRX_CHARTTRX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [75]},
        new() {szTableName = "TRX", siIdxId = 3, szName = "TRX_CLAIMDOCTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = [11]},
        new() {szTableName = "TRX", siIdxId = 4, szName = "TRX_COMPANY1ASSIGN1", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [23, 28]},
        new() {szTableName = "TRX", siIdxId = 5, szName = "TRX_COMPANY1KEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = [1, 23, 9]},
        new() {szTableName = "TRX", siIdxId = 6, szName = "TRX_COMPANY2ASSIGN2", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [34, 38]},
        new() {szTableName = "TRX", siIdxId = 7, szName = "TRX_COMPANY2KEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [1, 34]},
        new() {szTableName = "TRX", siIdxId = 8, szName = "TRX_COMPANY3ASSIGN3", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [45, 49]},
        new() {szTableName = "TRX", siIdxId = 9, szName = "TRX_COMPANY3KEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [1, 45]},
        new() {szTableName = "TRX", siIdxId = 10, szName = "TRX_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = [9, 1, 79]},
        new() {szTableName = "TRX", siIdxId = 11, szName = "TRX_EDI", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = [7]},
        new() {szTableName = "TRX", siIdxId = 12, szName = "TRX_EDIPAT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = [95]},
        new() {szTableName = "TRX", siIdxId = 13, szName = "TRX_EDISTS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [8]},
        new() {szTableName = "TRX", siIdxId = 14, szName = "TRX_FAMILYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [5, 1]},
        new() {szTableName = "TRX", siIdxId = 15, szName = "TRX_GRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [81]},
        new() {szTableName = "TRX", siIdxId = 16, szName = "TRX_GRADINGAPPUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = [1, 81, 57, 79]},
        new() {szTableName = "TRX", siIdxId = 17, szName = "TRX_INSPMTID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [101]},
        new() {szTableName = "TRX", siIdxId = 18, szName = "TRX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [118]},
        new() {szTableName = "TRX", siIdxId = 19, szName = "TRX_PATIENTDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = [4, 9, 1]},
        new() {szTableName = "TRX", siIdxId = 20, szName = "TRX_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [4, 1]},
        new() {szTableName = "TRX", siIdxId = 21, szName = "TRX_PAYPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [85]},
        new() {szTableName = "TRX", siIdxId = 22, szName = "TRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = [1, 2, 3]},
        new() {szTableName = "TRX", siIdxId = 23, szName = "TRX_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = [20]},
        new() {szTableName = "TRX", siIdxId = 24, szName = "TRX_TREATMENTDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [13]},
        new() {szTableName = "TRX", siIdxId = 25, szName = "TRX_TYPEGRADINGDELETED", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = [1, 81, 57]}
    ];

            // siNumCol 124 and siNumIdx 25 equal the entry counts of the two lists. lRecSize 1333
            // is the last column's lEndPos of 1331 plus the same two-position step used between
            // columns. siPrimaryIdx 21 is the zero-based list position of TRX_PRIMARY, whose own
            // siIdxId is 22, so the two numbering schemes differ by one. lBufSize is set as a
            // literal; no other value in the class is computed from it or feeds it.
            TRX_tab = new()
            {
                szTableName = "TRX",
                siNumCol = 124,
                lRecSize = 1333,
                lBufSize = 1938,
                pColumn = TRX_col,
                siNumIdx = 25,
                siPrimaryIdx = 21,
                pIndex = TRX_idx
            };
        }
    }
}
