/*
 * Builds, entirely in memory, a fixed description of a table named HISTORY: 126 column
 * descriptors, 12 index descriptors, and one table descriptor that ties the two lists together.
 * All of the work happens in the constructor, in three blocks: columns, then indexes, then the
 * table record. The table record reads the two lists from the properties, so those lists must be
 * filled before the last block runs. Callers then read the result through GetTableDefn or the
 * three public properties; nothing here reads or writes a database.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds one table layout as plain data, with every value hard-coded. Each column's byte span,
    /// each index's key length and the table's counts and record size must agree with one another.
    /// A change to one column's width therefore ripples into later offsets, key lengths and
    /// lRecSize, and all of these have to be updated by hand.
    /// </summary>
    public class HISTORY
    {
        /// <summary>
        /// Column descriptors in ascending siColId order from 1 to 126, so a column's list position
        /// is its siColId minus one (ChartTrx, id 77, sits at position 76). pColumn in HISTORY_tab
        /// is only assigned in the constructor, so setting this property later does not reassign
        /// it.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_col { get; set; }
        /// <summary>
        /// Index descriptors in ascending siIdxId order from 1 to 12, so an index's list position
        /// is its siIdxId minus one; siPrimaryIdx below relies on such a position.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_idx { get; set; }
        /// <summary>
        /// The table descriptor, assigned once as the constructor's last step.
        /// </summary>
        public stHdrOO4Otbl HISTORY_tab { get; set; }
        /// <summary>
        /// Returns HISTORY_tab exactly as the property holds it and computes nothing, so the result
        /// is whatever the constructor built unless a caller has since replaced it through the
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return HISTORY_tab; }
        /// <summary>
        /// Takes no input and fills all three properties in a fixed order: columns, then indexes,
        /// then the table record that refers to both.
        /// </summary>
        public HISTORY()
        {
            // column definitions
            List<stHdrOO4Ocol> llCol = new List<stHdrOO4Ocol>();
            // Every column follows one spacing rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts at lEndPos + 2. Here 0 + 8 = 8, so HistoryType starts at 10. The rule
            // holds down to TaxAmount (1343 + 8 = 1351), and lRecSize 1353 takes the same two-byte
            // step past that end.
            llCol.Add(new stHdrOO4Ocol() { siColId = 1, szName = "History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Every siType 2 column has lMaxLen 8, whatever its lPrec: 10 on History, 5 here, 0 on
            // Unit and Total. Only the siType 96 and siType 1 columns size their span from lPrec.
            llCol.Add(new stHdrOO4Ocol() { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 7, szName = "Family", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            // For siType 96 columns, lMaxLen = lPrec + 1. Status has lPrec 6, so lMaxLen is 7 and
            // the span is 70 to 77, which puts EDI at 77 + 2 = 79.
            llCol.Add(new stHdrOO4Ocol() { siColId = 8, szName = "Status", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 9, szName = "EDI", siType = 96, lPrec = 15, lBegPos = 79, lEndPos = 95, lMaxLen = 16 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 10, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 });
            // Every siType 12 column has lPrec 1 and lMaxLen 8, the same width as a siType 2
            // column.
            llCol.Add(new stHdrOO4Ocol() { siColId = 11, szName = "Date", siType = 12, lPrec = 1, lBegPos = 107, lEndPos = 115, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 12, szName = "SubmitDate", siType = 12, lPrec = 1, lBegPos = 117, lEndPos = 125, lMaxLen = 8 });
            // ClaimDoctor is 11 bytes wide (10 + 1), and that width feeds the key length of
            // HISTORY_CLAIMDOCTOR: 11 + 2 = 13.
            llCol.Add(new stHdrOO4Ocol() { siColId = 13, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 127, lEndPos = 138, lMaxLen = 11 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 14, szName = "Submitted", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 15, szName = "TreatmentDate", siType = 12, lPrec = 1, lBegPos = 150, lEndPos = 158, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 16, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 17, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 170, lEndPos = 178, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 18, szName = "Code", siType = 96, lPrec = 6, lBegPos = 180, lEndPos = 187, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 19, szName = "Site", siType = 96, lPrec = 3, lBegPos = 189, lEndPos = 193, lMaxLen = 4 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 20, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 195, lEndPos = 202, lMaxLen = 7 });
            // Unit has lPrec 0 but still takes the 8-byte siType 2 span, 204 to 212.
            llCol.Add(new stHdrOO4Ocol() { siColId = 21, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 204, lEndPos = 212, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 22, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 214, lEndPos = 225, lMaxLen = 11 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 23, szName = "Total", siType = 2, lPrec = 0, lBegPos = 227, lEndPos = 235, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 24, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 237, lEndPos = 245, lMaxLen = 8 });
            // Company1 opens the first of three eleven-field insurance groups (Company, Policy,
            // Category, Item, Deduct/Assign, Eligible, Pct, Amount, InsPayed, InsAdj). Each group
            // spans 121 bytes, so groups start at 247, 368 and 489.
            llCol.Add(new stHdrOO4Ocol() { siColId = 25, szName = "Company1", siType = 96, lPrec = 6, lBegPos = 247, lEndPos = 254, lMaxLen = 7 });
            // siType 1 also follows lMaxLen = lPrec + 1: Policy1's lPrec of 20 gives 21 bytes,
            // spanning 256 to 277, so Category1 starts at 279.
            llCol.Add(new stHdrOO4Ocol() { siColId = 26, szName = "Policy1", siType = 1, lPrec = 20, lBegPos = 256, lEndPos = 277, lMaxLen = 21 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 27, szName = "Category1", siType = 96, lPrec = 6, lBegPos = 279, lEndPos = 286, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 28, szName = "Item1", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 });
            // In this first group Deduct1 (29) comes before Assign1 (30).
            llCol.Add(new stHdrOO4Ocol() { siColId = 29, szName = "Deduct1", siType = 2, lPrec = 0, lBegPos = 298, lEndPos = 306, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 30, szName = "Assign1", siType = 2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 31, szName = "Eligible1", siType = 2, lPrec = 0, lBegPos = 318, lEndPos = 326, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 32, szName = "Pct1", siType = 2, lPrec = 0, lBegPos = 328, lEndPos = 336, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 33, szName = "Amount1", siType = 2, lPrec = 0, lBegPos = 338, lEndPos = 346, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 34, szName = "InsPayed1", siType = 2, lPrec = 0, lBegPos = 348, lEndPos = 356, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 35, szName = "InsAdj1", siType = 2, lPrec = 0, lBegPos = 358, lEndPos = 366, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 36, szName = "Company2", siType = 96, lPrec = 6, lBegPos = 368, lEndPos = 375, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 37, szName = "Policy2", siType = 1, lPrec = 20, lBegPos = 377, lEndPos = 398, lMaxLen = 21 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 38, szName = "Category2", siType = 96, lPrec = 6, lBegPos = 400, lEndPos = 407, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 39, szName = "Item2", siType = 2, lPrec = 10, lBegPos = 409, lEndPos = 417, lMaxLen = 8 });
            // In the second and third groups Assign comes before Deduct, the reverse of group one.
            // The siColId values and offsets follow the listed order, not the names, so code
            // matching by position must respect this.
            llCol.Add(new stHdrOO4Ocol() { siColId = 40, szName = "Assign2", siType = 2, lPrec = 5, lBegPos = 419, lEndPos = 427, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 41, szName = "Deduct2", siType = 2, lPrec = 0, lBegPos = 429, lEndPos = 437, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 42, szName = "Eligible2", siType = 2, lPrec = 0, lBegPos = 439, lEndPos = 447, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 43, szName = "Pct2", siType = 2, lPrec = 0, lBegPos = 449, lEndPos = 457, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 44, szName = "Amount2", siType = 2, lPrec = 0, lBegPos = 459, lEndPos = 467, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 45, szName = "InsPayed2", siType = 2, lPrec = 0, lBegPos = 469, lEndPos = 477, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 46, szName = "InsAdj2", siType = 2, lPrec = 0, lBegPos = 479, lEndPos = 487, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 47, szName = "Company3", siType = 96, lPrec = 6, lBegPos = 489, lEndPos = 496, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 48, szName = "Policy3", siType = 1, lPrec = 20, lBegPos = 498, lEndPos = 519, lMaxLen = 21 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 49, szName = "Category3", siType = 96, lPrec = 6, lBegPos = 521, lEndPos = 528, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 50, szName = "Item3", siType = 2, lPrec = 10, lBegPos = 530, lEndPos = 538, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 51, szName = "Assign3", siType = 2, lPrec = 5, lBegPos = 540, lEndPos = 548, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 52, szName = "Deduct3", siType = 2, lPrec = 0, lBegPos = 550, lEndPos = 558, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 53, szName = "Eligible3", siType = 2, lPrec = 0, lBegPos = 560, lEndPos = 568, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 54, szName = "Pct3", siType = 2, lPrec = 0, lBegPos = 570, lEndPos = 578, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 55, szName = "Amount3", siType = 2, lPrec = 0, lBegPos = 580, lEndPos = 588, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 56, szName = "InsPayed3", siType = 2, lPrec = 0, lBegPos = 590, lEndPos = 598, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 57, szName = "InsAdj3", siType = 2, lPrec = 0, lBegPos = 600, lEndPos = 608, lMaxLen = 8 });
            // Description is the widest column: lPrec 60 gives 61 bytes, spanning 610 to 671.
            llCol.Add(new stHdrOO4Ocol() { siColId = 58, szName = "Description", siType = 1, lPrec = 60, lBegPos = 610, lEndPos = 671, lMaxLen = 61 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 59, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 673, lEndPos = 681, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 60, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 683, lEndPos = 690, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 61, szName = "Payed", siType = 2, lPrec = 0, lBegPos = 692, lEndPos = 700, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 62, szName = "InsPayed", siType = 2, lPrec = 0, lBegPos = 702, lEndPos = 710, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 63, szName = "PtAdj", siType = 2, lPrec = 0, lBegPos = 712, lEndPos = 720, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 64, szName = "InsAdj", siType = 2, lPrec = 0, lBegPos = 722, lEndPos = 730, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 65, szName = "EstimateF", siType = 2, lPrec = 10, lBegPos = 732, lEndPos = 740, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 66, szName = "Additional", siType = 96, lPrec = 7, lBegPos = 742, lEndPos = 750, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 67, szName = "TxStatus", siType = 96, lPrec = 6, lBegPos = 752, lEndPos = 759, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 68, szName = "User", siType = 2, lPrec = 10, lBegPos = 761, lEndPos = 769, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 69, szName = "PtWriteOff", siType = 2, lPrec = 0, lBegPos = 771, lEndPos = 779, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 70, szName = "PolicyId1", siType = 2, lPrec = 10, lBegPos = 781, lEndPos = 789, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 71, szName = "PolicyId2", siType = 2, lPrec = 10, lBegPos = 791, lEndPos = 799, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 72, szName = "PolicyId3", siType = 2, lPrec = 10, lBegPos = 801, lEndPos = 809, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 73, szName = "InsStatus1", siType = 2, lPrec = 5, lBegPos = 811, lEndPos = 819, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 74, szName = "InsStatus2", siType = 2, lPrec = 5, lBegPos = 821, lEndPos = 829, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 75, szName = "InsStatus3", siType = 2, lPrec = 5, lBegPos = 831, lEndPos = 839, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 76, szName = "IsBankDeposit", siType = 2, lPrec = 5, lBegPos = 841, lEndPos = 849, lMaxLen = 8 });
            // ChartTrx (id 77) is the single key column of HISTORY_CHARTTRX.
            llCol.Add(new stHdrOO4Ocol() { siColId = 77, szName = "ChartTrx", siType = 2, lPrec = 10, lBegPos = 851, lEndPos = 859, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 78, szName = "PlanTotal", siType = 2, lPrec = 0, lBegPos = 861, lEndPos = 869, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 79, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 871, lEndPos = 874, lMaxLen = 3 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 80, szName = "Seq", siType = 2, lPrec = 5, lBegPos = 876, lEndPos = 884, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 81, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 886, lEndPos = 894, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 82, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 896, lEndPos = 904, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 83, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 906, lEndPos = 914, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 84, szName = "Site2", siType = 96, lPrec = 3, lBegPos = 916, lEndPos = 920, lMaxLen = 4 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 85, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 922, lEndPos = 929, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 86, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 931, lEndPos = 938, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 87, szName = "PayPlanId", siType = 2, lPrec = 10, lBegPos = 940, lEndPos = 948, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 88, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 950, lEndPos = 966, lMaxLen = 16 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 89, szName = "DiscountedPmtId", siType = 2, lPrec = 10, lBegPos = 968, lEndPos = 976, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 90, szName = "Location", siType = 96, lPrec = 6, lBegPos = 978, lEndPos = 985, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 91, szName = "OrigAssign1", siType = 2, lPrec = 5, lBegPos = 987, lEndPos = 995, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 92, szName = "OrigAssign2", siType = 2, lPrec = 5, lBegPos = 997, lEndPos = 1005, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 93, szName = "OrigAssign3", siType = 2, lPrec = 5, lBegPos = 1007, lEndPos = 1015, lMaxLen = 8 });
            // InDispute through InsPmtId (ids 94 to 103) keep the same two-byte gap, so each still
            // starts 10 bytes after the previous 8-byte column.
            llCol.Add(new stHdrOO4Ocol() { siColId = 94, szName = "InDispute", siType = 2, lPrec = 5, lBegPos = 1017, lEndPos = 1025, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 95, szName = "DisputeDate", siType = 12, lPrec = 1, lBegPos = 1027, lEndPos = 1035, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 96, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 1037, lEndPos = 1045, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 97, szName = "EDIPat", siType = 96, lPrec = 15, lBegPos = 1047, lEndPos = 1063, lMaxLen = 16 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 98, szName = "EDIPatStatus", siType = 2, lPrec = 5, lBegPos = 1065, lEndPos = 1073, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 99, szName = "InsTransfer1", siType = 2, lPrec = 0, lBegPos = 1075, lEndPos = 1083, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 100, szName = "InsTransfer2", siType = 2, lPrec = 0, lBegPos = 1085, lEndPos = 1093, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 101, szName = "InsTransfer3", siType = 2, lPrec = 0, lBegPos = 1095, lEndPos = 1103, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 102, szName = "InsTransfer", siType = 2, lPrec = 0, lBegPos = 1105, lEndPos = 1113, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 103, szName = "InsPmtId", siType = 2, lPrec = 10, lBegPos = 1115, lEndPos = 1123, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 104, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 1125, lEndPos = 1133, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 105, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 1135, lEndPos = 1143, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 106, szName = "Suspended", siType = 2, lPrec = 5, lBegPos = 1145, lEndPos = 1153, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 107, szName = "DelAppUser", siType = 2, lPrec = 10, lBegPos = 1155, lEndPos = 1163, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 108, szName = "DelAppDate", siType = 12, lPrec = 1, lBegPos = 1165, lEndPos = 1173, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 109, szName = "OrthoStatus", siType = 2, lPrec = 5, lBegPos = 1175, lEndPos = 1183, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 110, szName = "CvgType", siType = 2, lPrec = 5, lBegPos = 1185, lEndPos = 1193, lMaxLen = 8 });
            // ModifiedDate (id 111) is keyed by HISTORY_MODIFIEDDATE and is the second column of
            // HISTORY_TYPEDATEKEY.
            llCol.Add(new stHdrOO4Ocol() { siColId = 111, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 1195, lEndPos = 1203, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 112, szName = "OrigClaimDate", siType = 12, lPrec = 1, lBegPos = 1205, lEndPos = 1213, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 113, szName = "SubmitMode", siType = 2, lPrec = 5, lBegPos = 1215, lEndPos = 1223, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 114, szName = "Custom3", siType = 96, lPrec = 6, lBegPos = 1225, lEndPos = 1232, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 115, szName = "Custom4", siType = 96, lPrec = 6, lBegPos = 1234, lEndPos = 1241, lMaxLen = 7 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 116, szName = "CorrespondCode", siType = 96, lPrec = 7, lBegPos = 1243, lEndPos = 1251, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 117, szName = "InsCvgType1", siType = 2, lPrec = 5, lBegPos = 1253, lEndPos = 1261, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 118, szName = "InsCvgType2", siType = 2, lPrec = 5, lBegPos = 1263, lEndPos = 1271, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 119, szName = "InsCvgType3", siType = 2, lPrec = 5, lBegPos = 1273, lEndPos = 1281, lMaxLen = 8 });
            // OrigRecNo (id 120) is the single key of HISTORY_ORIGRECNO and also appears in
            // HISTORY_AR's key list.
            llCol.Add(new stHdrOO4Ocol() { siColId = 120, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 1283, lEndPos = 1291, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 121, szName = "EntryUser", siType = 2, lPrec = 10, lBegPos = 1293, lEndPos = 1301, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 122, szName = "PlanInProcTotal", siType = 2, lPrec = 0, lBegPos = 1303, lEndPos = 1311, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 123, szName = "TrxDep", siType = 2, lPrec = 10, lBegPos = 1313, lEndPos = 1321, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 124, szName = "CustomaryTotal", siType = 2, lPrec = 0, lBegPos = 1323, lEndPos = 1331, lMaxLen = 8 });
            llCol.Add(new stHdrOO4Ocol() { siColId = 125, szName = "TaxRate", siType = 2, lPrec = 0, lBegPos = 1333, lEndPos = 1341, lMaxLen = 8 });
            // The last column: its id of 126 equals siNumCol, and its end of 1351 sets lRecSize to
            // 1353.
            llCol.Add(new stHdrOO4Ocol() { siColId = 126, szName = "TaxAmount", siType = 2, lPrec = 0, lBegPos = 1343, lEndPos = 1351, lMaxLen = 8 });
            // Must be assigned before the table block, which reads HISTORY_col into pColumn.
            HISTORY_col = llCol;

            // index definition
            List<stHdrOO4Oindex> llIndex = new List<stHdrOO4Oindex>();
            // The indexes are listed in ascending ordinal name order, with siIdxId following that
            // order. Adding an index in the middle shifts the siIdxId of every later entry and the
            // list position that siPrimaryIdx depends on.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 1, szName = "HISTORY_AR", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 30, siColIdxId = new short[] { 120, 3, 0, 1 } });
            // siColIdxId names key columns by their siColId, here 77 for ChartTrx. lKeyLen is the
            // sum of (lMaxLen + 2) over the key columns: 8 + 2 = 10.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 2, szName = "HISTORY_CHARTTRX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 77 } });
            // Column 13 is ClaimDoctor, 11 bytes wide, so lKeyLen is 11 + 2 = 13. It is the one
            // single-column key here that is not 10.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 3, szName = "HISTORY_CLAIMDOCTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 13 } });
            // Column 7 is Family, and the key length works out to 8 + 2 = 10.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 4, szName = "HISTORY_FAMILY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
            // The key covers Type, Id and Treatment (ids 3, 4 and 5), each 8 bytes wide, so
            // lKeyLen is 3 × (8 + 2) = 30. siFldsInKey is 3, matching the array length.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 5, szName = "HISTORY_KEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });
            // Column 111 is ModifiedDate, with a key length of 8 + 2 = 10.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 6, szName = "HISTORY_MODIFIEDDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 111 } });
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 7, szName = "HISTORY_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 120 } });
            // Column 6 is Patient, with a key length of 8 + 2 = 10.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 8, szName = "HISTORY_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            // The only entry with siPrimary and siUnique set to 1. It keys the History column (id
            // 1) and sits at list position 8, the value used for siPrimaryIdx.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 9, szName = "HISTORY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This index keys column 15, TreatmentDate, not the Date column (id 11).
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 10, szName = "HISTORY_TXDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 15 } });
            // Two keys of 8 bytes each, Type and ModifiedDate, give 2 × 10 = 20 for lKeyLen.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 11, szName = "HISTORY_TYPEDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 111 } });
            // The ids are listed as 3 then 2, so Type comes before HistoryType in this key even
            // though its siColId is higher; lKeyLen is again 2 × 10 = 20.
            llIndex.Add(new stHdrOO4Oindex() { szTableName = "HISTORY", siIdxId = 12, szName = "HISTORY_TYPE_HISTORYTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } });

            // Must be set before the table block, which reads HISTORY_idx into pIndex.
            HISTORY_idx = llIndex;

            // table definition
            stHdrOO4Otbl lstHdrOO4Otbl = new stHdrOO4Otbl();
            // The same name is used for szTableName in every index entry above.
            lstHdrOO4Otbl.szTableName = "HISTORY";
            // Equals the 126 entries in HISTORY_col. It is not computed from the list, so it must
            // be updated by hand whenever a column is added or removed.
            lstHdrOO4Otbl.siNumCol = 126;
            // Equals the last column's lEndPos of 1351 plus the same two-byte step that separates
            // columns.
            lstHdrOO4Otbl.lRecSize = 1353;
            lstHdrOO4Otbl.lBufSize = 1970;
            // Reads the property assigned earlier in the constructor, so the column block has to
            // run first; run earlier, this would read null.
            lstHdrOO4Otbl.pColumn = HISTORY_col;
            // Equals the 12 entries in HISTORY_idx and, like siNumCol, is kept in step by hand.
            lstHdrOO4Otbl.siNumIdx = 12;
            // Matches the zero-based list position of HISTORY_PRIMARY, which is one less than its
            // siIdxId of 9. Inserting an index ahead of it changes the position this value must
            // hold.
            lstHdrOO4Otbl.siPrimaryIdx = 8;
            lstHdrOO4Otbl.pIndex = HISTORY_idx;
            // Assigned last, once both lists and all counts are in place; GetTableDefn returns
            // this value.
            HISTORY_tab = lstHdrOO4Otbl;
        }

    }
}
