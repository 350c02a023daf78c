/*
 * Builds, in its constructor, a fixed description of a table named PATHIS: 156 column entries,
 * three index entries and one table header that points at both lists. Each column entry carries an
 * siType code, an lPrec value and a begin/end position inside a 2165-byte record. Slots are laid
 * end to end with a two-byte gap after each one. Nothing is read from a database or file; every
 * value is a literal. Callers construct a PATHIS and then read the header through GetTableDefn or
 * the two lists through their properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the PATHIS definition as three public properties filled once by the constructor. The
    /// header refers to the same two list objects the properties expose, so changing an entry
    /// inside either list is seen through both paths.
    /// </summary>
    public class PATHIS
    {
        /// <summary>
        /// Column entries in ascending siColId order, 1 through 156. Index entries name columns by
        /// these siColId values, not by list position, so a column's siColId must not change while
        /// an index still refers to it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATHIS_col { get; set; }
        /// <summary>
        /// The three index entries, in list order FAMILYKEY, PATIENT, PRIMARY. The header's
        /// siPrimaryIdx value is tied to this order, so inserting or reordering entries here also
        /// affects that value.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATHIS_idx { get; set; }
        /// <summary>
        /// Table header whose pColumn and pIndex were given the constructor's lists. Assigning a
        /// new list to PATHIS_col or PATHIS_idx afterwards does not update those two header fields,
        /// so the header and the properties can drift apart.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATHIS_tab { get; set; }
        /// <summary>
        /// Returns whatever PATHIS_tab holds now: after construction that is the header built
        /// below, unless a caller has since replaced it through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PATHIS_tab; }

        /// <summary>
        /// Fills the column list first, then the index list, and builds the header last. The header
        /// takes both finished lists and must come after them; building it earlier would give it
        /// null references for pColumn and pIndex.
        /// </summary>
        public PATHIS()
        {
            // Entries are appended in slot order, and each lBegPos is derived from the entry
            // before it. A column added in the middle therefore shifts every later lBegPos and
            // lEndPos and changes the final record size.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> colf = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            // First slot starts at 0. For every siType 2 entry lMaxLen is 8 and lEndPos is lBegPos
            // + 8, whatever the lPrec. The lPrec of 10 here equals the lKeyLen of 10 on the
            // primary index built on this column.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Each slot begins two bytes after the previous one ends. Id ends at 8, so this begins
            // at 10; with the 8-byte width it ends at 18, and the next begins at 20. A run of
            // siType 2 columns therefore steps by 10.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "UserAddedFlag", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PtStatusFlag", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PtNameFlag", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "PtAddressFlag", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "PtOfficeFlag", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PtAlertFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "PtCustom1Flag", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "PtCustom2Flag", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PtCustom3Flag", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "PtCustom4Flag", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "PtCustom5Flag", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "PtCustom6Flag", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "PtCustom7Flag", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "PtCustom8Flag", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "PtCustom9Flag", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "PtCustom10Flag", siType = 2, lPrec = 5, lBegPos = 160, lEndPos = 168, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "PtChartFlag", siType = 2, lPrec = 5, lBegPos = 170, lEndPos = 178, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "PtAddFlag", siType = 2, lPrec = 5, lBegPos = 180, lEndPos = 188, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "PtDeleteFlag", siType = 2, lPrec = 5, lBegPos = 190, lEndPos = 198, lMaxLen = 8 });
            // Patient (siColId 21) and Family (siColId 22) are the only columns besides Id that an
            // index names. Both have lPrec 10, matching the lKeyLen of 10 on their indexes, yet
            // still occupy the usual 8 bytes.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Family", siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8 });
            // For siType 96 the slot is lPrec + 1 bytes wide. Here lPrec 25 gives lMaxLen 26, so
            // 220 + 26 = 246 is the end. The next slot begins at 248 and, with lPrec 30, is 31
            // wide, ending at 279.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "Last", siType = 96, lPrec = 25, lBegPos = 220, lEndPos = 246, lMaxLen = 26 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "First", siType = 96, lPrec = 30, lBegPos = 248, lEndPos = 279, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "Preferred", siType = 96, lPrec = 30, lBegPos = 281, lEndPos = 312, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 314, lEndPos = 330, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "Title", siType = 96, lPrec = 15, lBegPos = 332, lEndPos = 348, lMaxLen = 16 });
            // For siType 12 entries lPrec is 1 and the slot is still 8 bytes wide. Title ends at
            // 348, so this begins at 350 and ends at 358.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 350, lEndPos = 358, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 360, lEndPos = 391, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 393, lEndPos = 424, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "City", siType = 96, lPrec = 24, lBegPos = 426, lEndPos = 451, lMaxLen = 25 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "Province", siType = 96, lPrec = 6, lBegPos = 453, lEndPos = 460, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 462, lEndPos = 478, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "HomeArea", siType = 96, lPrec = 4, lBegPos = 480, lEndPos = 485, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "HomePhone", siType = 96, lPrec = 8, lBegPos = 487, lEndPos = 496, lMaxLen = 9 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "WorkArea", siType = 96, lPrec = 4, lBegPos = 498, lEndPos = 503, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 37, szName = "WorkPhone", siType = 96, lPrec = 8, lBegPos = 505, lEndPos = 514, lMaxLen = 9 });
            // siType 1 follows the same width rule as 96, lPrec + 1. lPrec 6 gives 7 bytes, placed
            // at 516 to 523 after WorkPhone ends at 514.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 38, szName = "WorkExt", siType = 1, lPrec = 6, lBegPos = 516, lEndPos = 523, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 39, szName = "OtherArea", siType = 96, lPrec = 4, lBegPos = 525, lEndPos = 530, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 40, szName = "OtherPhone", siType = 96, lPrec = 8, lBegPos = 532, lEndPos = 541, lMaxLen = 9 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 41, szName = "OtherExt", siType = 1, lPrec = 6, lBegPos = 543, lEndPos = 550, lMaxLen = 7 });
            // Back to an 8-byte siType 2 slot. OtherExt ends at 550, so this begins at 552 and
            // ends at 560.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 42, szName = "ContactAt", siType = 2, lPrec = 5, lBegPos = 552, lEndPos = 560, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 43, szName = "ContactTime", siType = 96, lPrec = 15, lBegPos = 562, lEndPos = 578, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 44, szName = "Status", siType = 96, lPrec = 6, lBegPos = 580, lEndPos = 587, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 45, szName = "Sex", siType = 2, lPrec = 5, lBegPos = 589, lEndPos = 597, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 46, szName = "Marital", siType = 2, lPrec = 5, lBegPos = 599, lEndPos = 607, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 47, szName = "IsPatient", siType = 2, lPrec = 5, lBegPos = 609, lEndPos = 617, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 48, szName = "IsStudent", siType = 2, lPrec = 5, lBegPos = 619, lEndPos = 627, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 49, szName = "IsHandicaped", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 50, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 639, lEndPos = 650, lMaxLen = 11 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 51, szName = "Sin", siType = 96, lPrec = 15, lBegPos = 652, lEndPos = 668, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 52, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 670, lEndPos = 677, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 53, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 679, lEndPos = 686, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 54, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 688, lEndPos = 695, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 55, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 697, lEndPos = 704, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 56, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 706, lEndPos = 713, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 57, szName = "Alert1", siType = 96, lPrec = 6, lBegPos = 715, lEndPos = 722, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 58, szName = "Alert2", siType = 96, lPrec = 6, lBegPos = 724, lEndPos = 731, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 59, szName = "Alert3", siType = 96, lPrec = 6, lBegPos = 733, lEndPos = 740, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 60, szName = "Alert4", siType = 96, lPrec = 6, lBegPos = 742, lEndPos = 749, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 61, szName = "Alert5", siType = 96, lPrec = 6, lBegPos = 751, lEndPos = 758, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 62, szName = "Open", siType = 12, lPrec = 1, lBegPos = 760, lEndPos = 768, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 63, szName = "Close", siType = 12, lPrec = 1, lBegPos = 770, lEndPos = 778, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 64, szName = "Path", siType = 2, lPrec = 5, lBegPos = 780, lEndPos = 788, lMaxLen = 8 });
            // siType 1 with lPrec 25 takes 26 bytes, 790 to 816. The following siType 96 entry,
            // lPrec 20, then takes 21 bytes from 818.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 65, szName = "School", siType = 1, lPrec = 25, lBegPos = 790, lEndPos = 816, lMaxLen = 26 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 66, szName = "Health", siType = 96, lPrec = 20, lBegPos = 818, lEndPos = 839, lMaxLen = 21 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 67, szName = "AccountStatus", siType = 96, lPrec = 6, lBegPos = 841, lEndPos = 848, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 68, szName = "Assignment", siType = 2, lPrec = 5, lBegPos = 850, lEndPos = 858, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 69, szName = "Statements", siType = 2, lPrec = 5, lBegPos = 860, lEndPos = 868, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 70, szName = "IsFreeAccess", siType = 2, lPrec = 5, lBegPos = 870, lEndPos = 878, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 71, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 880, lEndPos = 887, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 72, szName = "OtherLocation", siType = 96, lPrec = 15, lBegPos = 889, lEndPos = 905, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 73, szName = "NoLocks", siType = 2, lPrec = 5, lBegPos = 907, lEndPos = 915, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 74, szName = "CustomCode1", siType = 96, lPrec = 6, lBegPos = 917, lEndPos = 924, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 75, szName = "CustomCode2", siType = 96, lPrec = 6, lBegPos = 926, lEndPos = 933, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 76, szName = "CustomCode3", siType = 96, lPrec = 6, lBegPos = 935, lEndPos = 942, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 77, szName = "CustomCode4", siType = 96, lPrec = 6, lBegPos = 944, lEndPos = 951, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 78, szName = "CustomCode5", siType = 96, lPrec = 6, lBegPos = 953, lEndPos = 960, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 79, szName = "CustomCode6", siType = 96, lPrec = 6, lBegPos = 962, lEndPos = 969, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 80, szName = "CustomCode7", siType = 96, lPrec = 6, lBegPos = 971, lEndPos = 978, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 81, szName = "CustomCode8", siType = 96, lPrec = 6, lBegPos = 980, lEndPos = 987, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 82, szName = "CustomCode9", siType = 96, lPrec = 6, lBegPos = 989, lEndPos = 996, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 83, szName = "CustomCode10", siType = 96, lPrec = 6, lBegPos = 998, lEndPos = 1005, lMaxLen = 7 });
            // lPrec 10 here, as on Patient and Family, but the slot is still 8 bytes wide (1007 to
            // 1015). For siType 2, width does not follow lPrec.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 84, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 1007, lEndPos = 1015, lMaxLen = 8 });
            // Start of a run of siType 96 entries whose widths are each lPrec + 1. For example, 30
            // gives 31 bytes, so this slot covers 1017 to 1048 and the next begins at 1050.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 85, szName = "EmergLast", siType = 96, lPrec = 30, lBegPos = 1017, lEndPos = 1048, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 86, szName = "EmergFirst", siType = 96, lPrec = 30, lBegPos = 1050, lEndPos = 1081, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 87, szName = "EmergMiddle", siType = 96, lPrec = 15, lBegPos = 1083, lEndPos = 1099, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 88, szName = "EmergAddress", siType = 96, lPrec = 30, lBegPos = 1101, lEndPos = 1132, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 89, szName = "EmergAddress2", siType = 96, lPrec = 30, lBegPos = 1134, lEndPos = 1165, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 90, szName = "EmergAddressOther", siType = 96, lPrec = 15, lBegPos = 1167, lEndPos = 1183, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 91, szName = "EmergCity", siType = 96, lPrec = 24, lBegPos = 1185, lEndPos = 1210, lMaxLen = 25 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 92, szName = "EmergProvince", siType = 96, lPrec = 6, lBegPos = 1212, lEndPos = 1219, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 93, szName = "EmergPostal", siType = 96, lPrec = 15, lBegPos = 1221, lEndPos = 1237, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 94, szName = "EmergArea", siType = 96, lPrec = 4, lBegPos = 1239, lEndPos = 1244, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 95, szName = "EmergPhone", siType = 96, lPrec = 8, lBegPos = 1246, lEndPos = 1255, lMaxLen = 9 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 96, szName = "EmergAltArea", siType = 96, lPrec = 4, lBegPos = 1257, lEndPos = 1262, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 97, szName = "EmergAltPhone", siType = 96, lPrec = 8, lBegPos = 1264, lEndPos = 1273, lMaxLen = 9 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 98, szName = "EmergRelation", siType = 96, lPrec = 15, lBegPos = 1275, lEndPos = 1291, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 99, szName = "IsChartFixed", siType = 2, lPrec = 5, lBegPos = 1293, lEndPos = 1301, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 100, szName = "IsOrtho", siType = 2, lPrec = 5, lBegPos = 1303, lEndPos = 1311, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 101, szName = "OrthoSet", siType = 96, lPrec = 6, lBegPos = 1313, lEndPos = 1320, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 102, szName = "AltChart", siType = 96, lPrec = 15, lBegPos = 1322, lEndPos = 1338, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 103, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 1340, lEndPos = 1356, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 104, szName = "BankAccount", siType = 96, lPrec = 10, lBegPos = 1358, lEndPos = 1369, lMaxLen = 11 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 105, szName = "EDIFlag", siType = 2, lPrec = 5, lBegPos = 1371, lEndPos = 1379, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 106, szName = "StatusEndDate", siType = 12, lPrec = 1, lBegPos = 1381, lEndPos = 1389, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 107, szName = "IsEmergency", siType = 2, lPrec = 5, lBegPos = 1391, lEndPos = 1399, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 108, szName = "ActiveDate", siType = 12, lPrec = 1, lBegPos = 1401, lEndPos = 1409, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 109, szName = "PartnerName", siType = 96, lPrec = 25, lBegPos = 1411, lEndPos = 1437, lMaxLen = 26 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 110, szName = "BoxNumber", siType = 96, lPrec = 15, lBegPos = 1439, lEndPos = 1455, lMaxLen = 16 });
            // Widest slot in the record: lPrec 100 gives lMaxLen 101, from 1457 to 1558. ChartSort
            // then begins at 1560.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 111, szName = "Email", siType = 1, lPrec = 100, lBegPos = 1457, lEndPos = 1558, lMaxLen = 101 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 112, szName = "ChartSort", siType = 96, lPrec = 10, lBegPos = 1560, lEndPos = 1571, lMaxLen = 11 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 113, szName = "PartnerPrefix", siType = 96, lPrec = 15, lBegPos = 1573, lEndPos = 1589, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 114, szName = "PrefApptTime", siType = 96, lPrec = 15, lBegPos = 1591, lEndPos = 1607, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 115, szName = "XRayReceived", siType = 2, lPrec = 5, lBegPos = 1609, lEndPos = 1617, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 116, szName = "DateXRayExpected", siType = 12, lPrec = 1, lBegPos = 1619, lEndPos = 1627, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 117, szName = "DateXRayReceived", siType = 12, lPrec = 1, lBegPos = 1629, lEndPos = 1637, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 118, szName = "Country", siType = 96, lPrec = 30, lBegPos = 1639, lEndPos = 1670, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 119, szName = "XRayExposures", siType = 2, lPrec = 5, lBegPos = 1672, lEndPos = 1680, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 120, szName = "MergedChart", siType = 96, lPrec = 10, lBegPos = 1682, lEndPos = 1693, lMaxLen = 11 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 121, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1695, lEndPos = 1703, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 122, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1705, lEndPos = 1713, lMaxLen = 8 });
            // Narrowest text slot: lPrec 1 gives lMaxLen 2, from 1715 to 1717, followed by 1719
            // for the next entry.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 123, szName = "ChartSuffix", siType = 96, lPrec = 1, lBegPos = 1715, lEndPos = 1717, lMaxLen = 2 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 124, szName = "ReleaseOnFile", siType = 2, lPrec = 5, lBegPos = 1719, lEndPos = 1727, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 125, szName = "EmergExt", siType = 1, lPrec = 6, lBegPos = 1729, lEndPos = 1736, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 126, szName = "EmergAltExt", siType = 1, lPrec = 6, lBegPos = 1738, lEndPos = 1745, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 127, szName = "FeeOverride", siType = 2, lPrec = 5, lBegPos = 1747, lEndPos = 1755, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 128, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 1757, lEndPos = 1764, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 129, szName = "RequireTxConsent", siType = 2, lPrec = 5, lBegPos = 1766, lEndPos = 1774, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 130, szName = "PaperChart", siType = 2, lPrec = 5, lBegPos = 1776, lEndPos = 1784, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 131, szName = "InfoNotify", siType = 2, lPrec = 5, lBegPos = 1786, lEndPos = 1794, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 132, szName = "TaxExempt", siType = 2, lPrec = 5, lBegPos = 1796, lEndPos = 1804, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 133, szName = "RecallDoctorToUse", siType = 2, lPrec = 5, lBegPos = 1806, lEndPos = 1814, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 134, szName = "RecallHygToUse", siType = 2, lPrec = 5, lBegPos = 1816, lEndPos = 1824, lMaxLen = 8 });
            // Five siType 1 entries of 31 bytes each. With the two-byte gap they step by 33: 1826,
            // 1859, 1892, 1925, 1958. The last ends at 1989.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 135, szName = "CustomText1", siType = 1, lPrec = 30, lBegPos = 1826, lEndPos = 1857, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 136, szName = "CustomText2", siType = 1, lPrec = 30, lBegPos = 1859, lEndPos = 1890, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 137, szName = "CustomText3", siType = 1, lPrec = 30, lBegPos = 1892, lEndPos = 1923, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 138, szName = "CustomText4", siType = 1, lPrec = 30, lBegPos = 1925, lEndPos = 1956, lMaxLen = 31 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 139, szName = "CustomText5", siType = 1, lPrec = 30, lBegPos = 1958, lEndPos = 1989, lMaxLen = 31 });
            // Five siType 2 entries, stepping by 10 from 1991 to 2031, follow directly after the
            // text block.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 140, szName = "PtCustomText1Flag", siType = 2, lPrec = 5, lBegPos = 1991, lEndPos = 1999, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 141, szName = "PtCustomText2Flag", siType = 2, lPrec = 5, lBegPos = 2001, lEndPos = 2009, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 142, szName = "PtCustomText3Flag", siType = 2, lPrec = 5, lBegPos = 2011, lEndPos = 2019, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 143, szName = "PtCustomText4Flag", siType = 2, lPrec = 5, lBegPos = 2021, lEndPos = 2029, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 144, szName = "PtCustomText5Flag", siType = 2, lPrec = 5, lBegPos = 2031, lEndPos = 2039, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 145, szName = "MobileArea", siType = 96, lPrec = 4, lBegPos = 2041, lEndPos = 2046, lMaxLen = 5 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 146, szName = "MobilePhone", siType = 96, lPrec = 8, lBegPos = 2048, lEndPos = 2057, lMaxLen = 9 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 147, szName = "ApptFeesExempt", siType = 2, lPrec = 5, lBegPos = 2059, lEndPos = 2067, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 148, szName = "PrefLanguage", siType = 96, lPrec = 6, lBegPos = 2069, lEndPos = 2076, lMaxLen = 7 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 149, szName = "RaceEthDeclined", siType = 2, lPrec = 5, lBegPos = 2078, lEndPos = 2086, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 150, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 2088, lEndPos = 2095, lMaxLen = 7 });
            // siType 2 with lPrec 10 and an 8-byte slot, 2097 to 2105. This is the same shape as
            // Is2ndIdTrustedAudit at siColId 154.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 151, szName = "IsTrustedAudit", siType = 2, lPrec = 10, lBegPos = 2097, lEndPos = 2105, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 152, szName = "SecondIDType", siType = 2, lPrec = 5, lBegPos = 2107, lEndPos = 2115, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 153, szName = "SecondIDNumber", siType = 1, lPrec = 15, lBegPos = 2117, lEndPos = 2133, lMaxLen = 16 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 154, szName = "Is2ndIdTrustedAudit", siType = 2, lPrec = 10, lBegPos = 2135, lEndPos = 2143, lMaxLen = 8 });
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 155, szName = "HasExternalLink", siType = 2, lPrec = 5, lBegPos = 2145, lEndPos = 2153, lMaxLen = 8 });
            // Last column, 2155 to 2163. Its end plus the two-byte gap gives the header's lRecSize
            // of 2165, and its siColId of 156 equals siNumCol. Appending a column means updating
            // both header values by hand.
            colf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 156, szName = "HasCarequality", siType = 2, lPrec = 5, lBegPos = 2155, lEndPos = 2163, lMaxLen = 8 });
            // The list object stored here is the one later given to the header as pColumn.
            PATHIS_col = colf;
            // Each index entry repeats the table name and lists its key columns by siColId in
            // siColIdxId. The array length equals siFldsInKey, which is 1 for each of the three
            // entries.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxf = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique, non-primary index on siColId 22, the Family column. Its lKeyLen of 10
            // matches that column's lPrec, not its 8-byte lMaxLen.
            idxf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PATHIS", siIdxId = 1, szName = "PATHIS_FAMILYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 22 } });
            // Non-unique, non-primary index on siColId 21, the Patient column. Like the others it
            // has lKeyLen 10 and a single key column.
            idxf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PATHIS", siIdxId = 2, szName = "PATHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 21 } });
            // The only entry with siPrimary and siUnique set to 1. Its key is siColId 1, the Id
            // column. Its siIdxId is 3, but it sits at zero-based position 2 in this list.
            idxf.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PATHIS", siIdxId = 3, szName = "PATHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The list object stored here is the one later given to the header as pIndex.
            PATHIS_idx = idxf;
            // siNumCol 156 and siNumIdx 3 are literals that match the list counts above; they are
            // not computed from them. siPrimaryIdx 2 matches the zero-based list position of
            // PATHIS_PRIMARY rather than its siIdxId of 3, so the two numberings differ by one
            // here. lRecSize 2165 follows from the last column's end plus two, while lBufSize is
            // given directly.
            PATHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PATHIS", siNumCol = 156, lRecSize = 2165, lBufSize = 2730, pColumn = PATHIS_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PATHIS_idx };
        }
    }
}
