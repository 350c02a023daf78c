/*
 * Builds a fixed, in-memory description of the PATIENT table layout: 165 column descriptors, 15
 * index descriptors and a table header that ties them together. Everything happens in the
 * constructor, which fills the column list first, then the index list, then the header. The header
 * points at those same two list objects, so that order matters. Callers read the result through
 * the three properties or through GetTableDefn. No I/O or validation takes place; the class only
 * holds hard-coded layout values that the rest of the upgrade checks consume.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    /// <summary>
    /// Holds one table definition as three related pieces. PATIENT_col lists the columns,
    /// PATIENT_idx lists the indexes that refer to those columns by siColId, and PATIENT_tab holds
    /// counts and sizes plus references to both lists. The hard-coded counts and sizes in the
    /// header are not computed from the lists. Adding, removing or resizing a column means updating
    /// the column positions, the index key lengths and the header values by hand.
    /// </summary>
    public class PATIENT {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 165. The public setter can replace this
        /// list after construction, but PATIENT_tab.pColumn keeps pointing at the list built in the
        /// constructor.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENT_col {set; get;}
        /// <summary>
        /// Index descriptors in siIdxId order. The header's siPrimaryIdx is a position in this
        /// list, so reordering entries changes which index it selects.
        /// </summary>
        public List<stHdrOO4Oindex> PATIENT_idx {set; get;}
        /// <summary>
        /// Table header built last in the constructor. Its pColumn and pIndex refer to the same
        /// list objects as PATIENT_col and PATIENT_idx, so editing an element through either path
        /// is visible through the other.
        /// </summary>
        public stHdrOO4Otbl PATIENT_tab {set; get;}
    	/// <summary>
    	/// Returns the header stored in PATIENT_tab; it builds nothing new and gives the same value
    	/// the property does.
    	/// </summary>
    	public stHdrOO4Otbl GetTableDefn() {
    		return (PATIENT_tab);
    	}

	    /// <summary>
	    /// Fills all three properties in a fixed order. The header assignments near the end read
	    /// PATIENT_col and PATIENT_idx, so both lists must be assigned before the header is built;
	    /// otherwise pColumn and pIndex would pick up null or stale lists.
	    /// </summary>
	    public PATIENT() {
		    // Each descriptor gives a byte range in the record. Each column spans lMaxLen bytes
		    // from lBegPos, so lEndPos = lBegPos + lMaxLen. Two bytes sit between one column's
		    // lEndPos and the next column's lBegPos. For example, Patient covers 0..8 and Family
		    // starts at 10.
		    List<stHdrOO4Ocol> col = new List<stHdrOO4Ocol>();
		    // Columns with siType 2 or 12 always take lMaxLen 8 whatever their lPrec. Here lPrec
		    // 10 still yields 8 bytes, from 0 to 8.
		    col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Family", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
		    // Columns with siType 96 or 1 use lMaxLen = lPrec + 1. Here lPrec 25 gives 26 bytes,
		    // so the range runs from lBegPos 20 to lEndPos 46. The next column then begins at 46 +
		    // 2 = 48.
		    col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "Last", siType = 96, lPrec = 25, lBegPos = 20, lEndPos = 46, lMaxLen = 26});
		    col.Add(new stHdrOO4Ocol() { siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 48, lEndPos = 79, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 5, szName = "Prefered", siType = 96, lPrec = 30, lBegPos = 81, lEndPos = 112, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 6, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 114, lEndPos = 130, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 7, szName = "Title", siType = 96, lPrec = 15, lBegPos = 132, lEndPos = 148, lMaxLen = 16});
		    // A siType 12 column, always with lPrec 1 and an 8-byte span, here 150..158. Its lPrec
		    // does not set its width.
		    col.Add(new stHdrOO4Ocol() { siColId = 8, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 150, lEndPos = 158, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 9, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 160, lEndPos = 191, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 10, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 193, lEndPos = 224, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 11, szName = "City", siType = 96, lPrec = 24, lBegPos = 226, lEndPos = 251, lMaxLen = 25});
		    col.Add(new stHdrOO4Ocol() { siColId = 12, szName = "Province", siType = 96, lPrec = 6, lBegPos = 253, lEndPos = 260, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 13, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 262, lEndPos = 278, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 14, szName = "HomeArea", siType = 96, lPrec = 4, lBegPos = 280, lEndPos = 285, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 15, szName = "HomePhone", siType = 96, lPrec = 8, lBegPos = 287, lEndPos = 296, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 16, szName = "WorkArea", siType = 96, lPrec = 4, lBegPos = 298, lEndPos = 303, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 17, szName = "WorkPhone", siType = 96, lPrec = 8, lBegPos = 305, lEndPos = 314, lMaxLen = 9});
		    // A siType 1 column follows the same width rule as siType 96: lPrec 6 gives lMaxLen 7,
		    // spanning 316..323. The next column starts at 325.
		    col.Add(new stHdrOO4Ocol() { siColId = 18, szName = "WorkExt", siType = 1, lPrec = 6, lBegPos = 316, lEndPos = 323, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 19, szName = "OtherArea", siType = 96, lPrec = 4, lBegPos = 325, lEndPos = 330, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 20, szName = "OtherPhone", siType = 96, lPrec = 8, lBegPos = 332, lEndPos = 341, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 21, szName = "OtherExt", siType = 1, lPrec = 6, lBegPos = 343, lEndPos = 350, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 22, szName = "OtherLoc", siType = 96, lPrec = 8, lBegPos = 352, lEndPos = 361, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 23, szName = "ContactAt", siType = 2, lPrec = 5, lBegPos = 363, lEndPos = 371, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 24, szName = "ContactTime", siType = 96, lPrec = 15, lBegPos = 373, lEndPos = 389, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 25, szName = "Status", siType = 96, lPrec = 6, lBegPos = 391, lEndPos = 398, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 26, szName = "Sex", siType = 2, lPrec = 5, lBegPos = 400, lEndPos = 408, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 27, szName = "Marital", siType = 2, lPrec = 5, lBegPos = 410, lEndPos = 418, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 28, szName = "IsPatient", siType = 2, lPrec = 5, lBegPos = 420, lEndPos = 428, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 29, szName = "IsStudent", siType = 2, lPrec = 5, lBegPos = 430, lEndPos = 438, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 30, szName = "IsHandicaped", siType = 2, lPrec = 5, lBegPos = 440, lEndPos = 448, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 31, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 450, lEndPos = 461, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 32, szName = "Hygienist", siType = 96, lPrec = 10, lBegPos = 463, lEndPos = 474, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 33, szName = "Aux", siType = 96, lPrec = 10, lBegPos = 476, lEndPos = 487, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 34, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 489, lEndPos = 500, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 35, szName = "Sin", siType = 96, lPrec = 15, lBegPos = 502, lEndPos = 518, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 36, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 520, lEndPos = 527, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 37, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 529, lEndPos = 536, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 38, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 538, lEndPos = 545, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 39, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 547, lEndPos = 554, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 40, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 556, lEndPos = 563, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 41, szName = "Alert1", siType = 96, lPrec = 6, lBegPos = 565, lEndPos = 572, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 42, szName = "Alert2", siType = 96, lPrec = 6, lBegPos = 574, lEndPos = 581, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 43, szName = "Alert3", siType = 96, lPrec = 6, lBegPos = 583, lEndPos = 590, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 44, szName = "Alert4", siType = 96, lPrec = 6, lBegPos = 592, lEndPos = 599, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 45, szName = "Alert5", siType = 96, lPrec = 6, lBegPos = 601, lEndPos = 608, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 46, szName = "Permenant", siType = 2, lPrec = 10, lBegPos = 610, lEndPos = 618, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 47, szName = "Primary", siType = 2, lPrec = 10, lBegPos = 620, lEndPos = 628, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 48, szName = "Flags", siType = 2, lPrec = 10, lBegPos = 630, lEndPos = 638, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 49, szName = "Open", siType = 12, lPrec = 1, lBegPos = 640, lEndPos = 648, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 50, szName = "Close", siType = 12, lPrec = 1, lBegPos = 650, lEndPos = 658, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 51, szName = "FirstTreatment", siType = 12, lPrec = 1, lBegPos = 660, lEndPos = 668, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 52, szName = "LastClaimDate", siType = 12, lPrec = 1, lBegPos = 670, lEndPos = 678, lMaxLen = 8});
		    // lPrec 0 still yields an 8-byte span (680..688) for siType 2, so lPrec can't be used
		    // to derive the width of these columns.
		    col.Add(new stHdrOO4Ocol() { siColId = 53, szName = "LastClaimAmount", siType = 2, lPrec = 0, lBegPos = 680, lEndPos = 688, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 54, szName = "Extra", siType = 2, lPrec = 10, lBegPos = 690, lEndPos = 698, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 55, szName = "Path", siType = 2, lPrec = 5, lBegPos = 700, lEndPos = 708, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 56, szName = "LastVisit", siType = 12, lPrec = 1, lBegPos = 710, lEndPos = 718, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 57, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 720, lEndPos = 728, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 58, szName = "School", siType = 1, lPrec = 25, lBegPos = 730, lEndPos = 756, lMaxLen = 26});
		    col.Add(new stHdrOO4Ocol() { siColId = 59, szName = "Health", siType = 96, lPrec = 20, lBegPos = 758, lEndPos = 779, lMaxLen = 21});
		    col.Add(new stHdrOO4Ocol() { siColId = 60, szName = "InsPt", siType = 2, lPrec = 5, lBegPos = 781, lEndPos = 789, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 61, szName = "OpenBalance", siType = 2, lPrec = 0, lBegPos = 791, lEndPos = 799, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 62, szName = "AccountStatus", siType = 96, lPrec = 6, lBegPos = 801, lEndPos = 808, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 63, szName = "Assignment", siType = 2, lPrec = 5, lBegPos = 810, lEndPos = 818, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 64, szName = "Statements", siType = 2, lPrec = 5, lBegPos = 820, lEndPos = 828, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 65, szName = "Interest", siType = 2, lPrec = 5, lBegPos = 830, lEndPos = 838, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 66, szName = "ChartIn", siType = 2, lPrec = 5, lBegPos = 840, lEndPos = 848, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 67, szName = "Location", siType = 96, lPrec = 6, lBegPos = 850, lEndPos = 857, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 68, szName = "UserOut", siType = 2, lPrec = 10, lBegPos = 859, lEndPos = 867, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 69, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 869, lEndPos = 877, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 70, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 879, lEndPos = 887, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 71, szName = "IsFreeAccess", siType = 2, lPrec = 5, lBegPos = 889, lEndPos = 897, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 72, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 899, lEndPos = 906, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 73, szName = "OtherLocation", siType = 96, lPrec = 15, lBegPos = 908, lEndPos = 924, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 74, szName = "NoLocks", siType = 2, lPrec = 5, lBegPos = 926, lEndPos = 934, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 75, szName = "CustomCode1", siType = 96, lPrec = 6, lBegPos = 936, lEndPos = 943, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 76, szName = "CustomCode2", siType = 96, lPrec = 6, lBegPos = 945, lEndPos = 952, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 77, szName = "CustomCode3", siType = 96, lPrec = 6, lBegPos = 954, lEndPos = 961, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 78, szName = "CustomCode4", siType = 96, lPrec = 6, lBegPos = 963, lEndPos = 970, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 79, szName = "CustomCode5", siType = 96, lPrec = 6, lBegPos = 972, lEndPos = 979, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 80, szName = "CustomCode6", siType = 96, lPrec = 6, lBegPos = 981, lEndPos = 988, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 81, szName = "CustomCode7", siType = 96, lPrec = 6, lBegPos = 990, lEndPos = 997, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 82, szName = "CustomCode8", siType = 96, lPrec = 6, lBegPos = 999, lEndPos = 1006, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 83, szName = "CustomCode9", siType = 96, lPrec = 6, lBegPos = 1008, lEndPos = 1015, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 84, szName = "CustomCode10", siType = 96, lPrec = 6, lBegPos = 1017, lEndPos = 1024, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 85, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 1026, lEndPos = 1034, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 86, szName = "EmergLast", siType = 96, lPrec = 30, lBegPos = 1036, lEndPos = 1067, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 87, szName = "EmergFirst", siType = 96, lPrec = 30, lBegPos = 1069, lEndPos = 1100, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 88, szName = "EmergMiddle", siType = 96, lPrec = 15, lBegPos = 1102, lEndPos = 1118, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 89, szName = "EmergAddress", siType = 96, lPrec = 30, lBegPos = 1120, lEndPos = 1151, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 90, szName = "EmergCity", siType = 96, lPrec = 24, lBegPos = 1153, lEndPos = 1178, lMaxLen = 25});
		    col.Add(new stHdrOO4Ocol() { siColId = 91, szName = "EmergProvince", siType = 96, lPrec = 6, lBegPos = 1180, lEndPos = 1187, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 92, szName = "EmergPostal", siType = 96, lPrec = 15, lBegPos = 1189, lEndPos = 1205, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 93, szName = "EmergArea", siType = 96, lPrec = 4, lBegPos = 1207, lEndPos = 1212, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 94, szName = "EmergPhone", siType = 96, lPrec = 8, lBegPos = 1214, lEndPos = 1223, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 95, szName = "EmergRelation", siType = 96, lPrec = 15, lBegPos = 1225, lEndPos = 1241, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 96, szName = "IsChartFixed", siType = 2, lPrec = 5, lBegPos = 1243, lEndPos = 1251, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 97, szName = "EmergAltArea", siType = 96, lPrec = 4, lBegPos = 1253, lEndPos = 1258, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 98, szName = "EmergAltPhone", siType = 96, lPrec = 8, lBegPos = 1260, lEndPos = 1269, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 99, szName = "IsOrtho", siType = 2, lPrec = 5, lBegPos = 1271, lEndPos = 1279, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 100, szName = "OrthoSet", siType = 96, lPrec = 6, lBegPos = 1281, lEndPos = 1288, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 101, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 1290, lEndPos = 1298, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 102, szName = "EmergAddress2", siType = 96, lPrec = 30, lBegPos = 1300, lEndPos = 1331, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 103, szName = "AltChart", siType = 96, lPrec = 15, lBegPos = 1333, lEndPos = 1349, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 104, szName = "LastUpper", siType = 96, lPrec = 25, lBegPos = 1351, lEndPos = 1377, lMaxLen = 26});
		    col.Add(new stHdrOO4Ocol() { siColId = 105, szName = "PrefUpper", siType = 96, lPrec = 30, lBegPos = 1379, lEndPos = 1410, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 106, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 1412, lEndPos = 1428, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 107, szName = "BankAccount", siType = 96, lPrec = 10, lBegPos = 1430, lEndPos = 1441, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 108, szName = "RespNumber", siType = 96, lPrec = 15, lBegPos = 1443, lEndPos = 1459, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 109, szName = "EmergAddressOther", siType = 96, lPrec = 15, lBegPos = 1461, lEndPos = 1477, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 110, szName = "LastStatementDate", siType = 12, lPrec = 1, lBegPos = 1479, lEndPos = 1487, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 111, szName = "LastStatementAmount", siType = 2, lPrec = 0, lBegPos = 1489, lEndPos = 1497, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 112, szName = "EDIFlag", siType = 2, lPrec = 5, lBegPos = 1499, lEndPos = 1507, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 113, szName = "StatusEndDate", siType = 12, lPrec = 1, lBegPos = 1509, lEndPos = 1517, lMaxLen = 8});
		    // The smallest text width in the table: lPrec 1 gives lMaxLen 2, from 1519 to 1521.
		    col.Add(new stHdrOO4Ocol() { siColId = 114, szName = "PatType", siType = 96, lPrec = 1, lBegPos = 1519, lEndPos = 1521, lMaxLen = 2});
		    col.Add(new stHdrOO4Ocol() { siColId = 115, szName = "IsEmergency", siType = 2, lPrec = 5, lBegPos = 1523, lEndPos = 1531, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 116, szName = "ActiveDate", siType = 12, lPrec = 1, lBegPos = 1533, lEndPos = 1541, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 117, szName = "PartnerName", siType = 96, lPrec = 25, lBegPos = 1543, lEndPos = 1569, lMaxLen = 26});
		    col.Add(new stHdrOO4Ocol() { siColId = 118, szName = "BoxNumber", siType = 96, lPrec = 15, lBegPos = 1571, lEndPos = 1587, lMaxLen = 16});
		    // The widest column: lPrec 100 gives lMaxLen 101, from 1589 to 1690. Growing it would
		    // shift every later lBegPos and lEndPos and the header's lRecSize.
		    col.Add(new stHdrOO4Ocol() { siColId = 119, szName = "Email", siType = 1, lPrec = 100, lBegPos = 1589, lEndPos = 1690, lMaxLen = 101});
		    col.Add(new stHdrOO4Ocol() { siColId = 120, szName = "ChartSort", siType = 96, lPrec = 10, lBegPos = 1692, lEndPos = 1703, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 121, szName = "PartnerPrefix", siType = 96, lPrec = 15, lBegPos = 1705, lEndPos = 1721, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 122, szName = "PrefApptTime", siType = 96, lPrec = 15, lBegPos = 1723, lEndPos = 1739, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 123, szName = "User", siType = 2, lPrec = 10, lBegPos = 1741, lEndPos = 1749, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 124, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 1751, lEndPos = 1759, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 125, szName = "XRayReceived", siType = 2, lPrec = 5, lBegPos = 1761, lEndPos = 1769, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 126, szName = "DateXRayExpected", siType = 12, lPrec = 1, lBegPos = 1771, lEndPos = 1779, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 127, szName = "DateXRayReceived", siType = 12, lPrec = 1, lBegPos = 1781, lEndPos = 1789, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 128, szName = "StatusStartDate", siType = 12, lPrec = 1, lBegPos = 1791, lEndPos = 1799, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 129, szName = "Country", siType = 96, lPrec = 30, lBegPos = 1801, lEndPos = 1832, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 130, szName = "XRayExposures", siType = 2, lPrec = 5, lBegPos = 1834, lEndPos = 1842, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 131, szName = "LastPmtDate", siType = 12, lPrec = 1, lBegPos = 1844, lEndPos = 1852, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 132, szName = "LastPaymentAmount", siType = 2, lPrec = 0, lBegPos = 1854, lEndPos = 1862, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 133, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1864, lEndPos = 1872, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 134, szName = "MergedChart", siType = 96, lPrec = 10, lBegPos = 1874, lEndPos = 1885, lMaxLen = 11});
		    col.Add(new stHdrOO4Ocol() { siColId = 135, szName = "ChartSuffix", siType = 96, lPrec = 1, lBegPos = 1887, lEndPos = 1889, lMaxLen = 2});
		    col.Add(new stHdrOO4Ocol() { siColId = 136, szName = "ReleaseOnFile", siType = 2, lPrec = 5, lBegPos = 1891, lEndPos = 1899, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 137, szName = "EmergExt", siType = 1, lPrec = 6, lBegPos = 1901, lEndPos = 1908, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 138, szName = "EmergAltExt", siType = 1, lPrec = 6, lBegPos = 1910, lEndPos = 1917, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 139, szName = "HomeExt", siType = 1, lPrec = 6, lBegPos = 1919, lEndPos = 1926, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 140, szName = "FeeOverride", siType = 2, lPrec = 5, lBegPos = 1928, lEndPos = 1936, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 141, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 1938, lEndPos = 1945, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 142, szName = "EmancedMinor", siType = 2, lPrec = 5, lBegPos = 1947, lEndPos = 1955, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 143, szName = "RequireTxConsent", siType = 2, lPrec = 5, lBegPos = 1957, lEndPos = 1965, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 144, szName = "PaperChart", siType = 2, lPrec = 5, lBegPos = 1967, lEndPos = 1975, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 145, szName = "InfoNotify", siType = 2, lPrec = 5, lBegPos = 1977, lEndPos = 1985, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 146, szName = "TaxExempt", siType = 2, lPrec = 5, lBegPos = 1987, lEndPos = 1995, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 147, szName = "RecallDoctorToUse", siType = 2, lPrec = 5, lBegPos = 1997, lEndPos = 2005, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 148, szName = "RecallHygToUse", siType = 2, lPrec = 5, lBegPos = 2007, lEndPos = 2015, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 149, szName = "CustomText1", siType = 1, lPrec = 30, lBegPos = 2017, lEndPos = 2048, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 150, szName = "CustomText2", siType = 1, lPrec = 30, lBegPos = 2050, lEndPos = 2081, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 151, szName = "CustomText3", siType = 1, lPrec = 30, lBegPos = 2083, lEndPos = 2114, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 152, szName = "CustomText4", siType = 1, lPrec = 30, lBegPos = 2116, lEndPos = 2147, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 153, szName = "CustomText5", siType = 1, lPrec = 30, lBegPos = 2149, lEndPos = 2180, lMaxLen = 31});
		    col.Add(new stHdrOO4Ocol() { siColId = 154, szName = "MobileArea", siType = 96, lPrec = 4, lBegPos = 2182, lEndPos = 2187, lMaxLen = 5});
		    col.Add(new stHdrOO4Ocol() { siColId = 155, szName = "MobilePhone", siType = 96, lPrec = 8, lBegPos = 2189, lEndPos = 2198, lMaxLen = 9});
		    col.Add(new stHdrOO4Ocol() { siColId = 156, szName = "ApptFeesExempt", siType = 2, lPrec = 5, lBegPos = 2200, lEndPos = 2208, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 157, szName = "PrefLanguage", siType = 96, lPrec = 6, lBegPos = 2210, lEndPos = 2217, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 158, szName = "RaceEthDeclined", siType = 2, lPrec = 5, lBegPos = 2219, lEndPos = 2227, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 159, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 2229, lEndPos = 2236, lMaxLen = 7});
		    col.Add(new stHdrOO4Ocol() { siColId = 160, szName = "IsTrustedAudit", siType = 2, lPrec = 10, lBegPos = 2238, lEndPos = 2246, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 161, szName = "SecondIDType", siType = 2, lPrec = 5, lBegPos = 2248, lEndPos = 2256, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 162, szName = "SecondIDNumber", siType = 1, lPrec = 15, lBegPos = 2258, lEndPos = 2274, lMaxLen = 16});
		    col.Add(new stHdrOO4Ocol() { siColId = 163, szName = "Is2ndIdTrustedAudit", siType = 2, lPrec = 10, lBegPos = 2276, lEndPos = 2284, lMaxLen = 8});
		    col.Add(new stHdrOO4Ocol() { siColId = 164, szName = "HasExternalLink", siType = 2, lPrec = 5, lBegPos = 2286, lEndPos = 2294, lMaxLen = 8});
		    // Last column: it ends at lEndPos 2304. The header's lRecSize of 2306 equals that end
		    // plus the usual 2-byte gap.
		    col.Add(new stHdrOO4Ocol() { siColId = 165, szName = "HasCarequality", siType = 2, lPrec = 5, lBegPos = 2296, lEndPos = 2304, lMaxLen = 8});
		    // Must be assigned before the header is built, because table.pColumn reads this
		    // property.
		    PATIENT_col = col;

		    // Each index names its key columns in siColIdxId by siColId, in key order. For the
		    // entries checked below, lKeyLen equals the sum over the key columns of lMaxLen + 2.
		    List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
		    // Single-column key on AltChart (siColId 103, lMaxLen 16), so lKeyLen = 16 + 2 = 18.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 1, szName = "PATIENT_ALTCHART", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[]{103, }});
		    // Key on Audit (siColId 133, lMaxLen 8), giving lKeyLen 8 + 2 = 10.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 2, szName = "PATIENT_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{133, }});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 3, szName = "PATIENT_CHART", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{34, }});
		    // Three-part key on Chart, Patient and Family in that order. Its lKeyLen is (11+2) +
		    // (8+2) + (8+2) = 33, and siFldsInKey 3 matches the three entries.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 4, szName = "PATIENT_CHARTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 33, siColIdxId = new short[]{34, 1, 2}});
		    // Same two columns as PATIENT_PRIMARY plus Family, but Family (siColId 2) comes first.
		    // Key length is (8+2) + (8+2) = 20.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 5, szName = "PATIENT_FAMILYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2, 1, }});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 6, szName = "PATIENT_FIRSTNAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[]{104, 0}});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 7, szName = "PATIENT_HOMEPHONE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[]{15, }});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 8, szName = "PATIENT_ISFREEACCESS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{71, }});
		    // Key on LastUpper (104, lMaxLen 26) then PrefUpper (105, lMaxLen 31). That gives
		    // (26+2) + (31+2) = 61.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 9, szName = "PATIENT_LASTUPPERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 61, siColIdxId = new short[]{104, 105}});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 10, szName = "PATIENT_MOBILEPHONE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[]{155, }});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 11, szName = "PATIENT_OTHERPHONE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[]{20, }});
		    // The only entry with siPrimary and siUnique set to 1; every other index has both 0.
		    // It is the twelfth entry in the list (position 11), which the header's siPrimaryIdx
		    // selects. Its key is the Patient column alone, with lKeyLen 8 + 2 = 10.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 12, szName = "PATIENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1, }});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 13, szName = "PATIENT_SIN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[]{35, }});
		    // Key on UserOut (68) then ChartIn (66), both 8-byte columns, so lKeyLen = 10 + 10 =
		    // 20.
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 14, szName = "PATIENT_USEROUT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{68, 66}});
		    index.Add(new stHdrOO4Oindex() { szTableName = "PATIENT", siIdxId = 15, szName = "PATIENT_WORKPHONE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[]{17, }});
		    // Must be assigned before the header is built, because table.pIndex reads this
		    // property.
		    PATIENT_idx = index;

		    // The header's counts and sizes are literals, not derived from the lists above, so
		    // they must be kept in step with them by hand.
		    stHdrOO4Otbl table = new stHdrOO4Otbl();
		    table.szTableName = "PATIENT";
		    // Matches the 165 descriptors added above, whose siColId runs from 1 to 165.
		    table.siNumCol = 165;
		    // Equals the last column's lEndPos of 2304 plus the 2-byte gap that follows every
		    // column.
		    table.lRecSize = 2306;
		    table.lBufSize = 2858;
		    // Stores a reference to the column list rather than a copy, sharing it with
		    // PATIENT_col.
		    table.pColumn = PATIENT_col;
		    // Matches the 15 entries in PATIENT_idx.
		    table.siNumIdx = 15;
		    // Zero-based position in PATIENT_idx, not a siIdxId. Position 11 is the twelfth entry,
		    // PATIENT_PRIMARY, whose siIdxId is 12. Inserting or removing an index before that
		    // entry would make this point at a different index.
		    table.siPrimaryIdx = 11;
		    // Shares the index list with PATIENT_idx, as pColumn does with PATIENT_col.
		    table.pIndex = PATIENT_idx;
		    // Assigned last, after the header is complete, so the property and GetTableDefn never
		    // expose a partly filled header from this constructor.
		    PATIENT_tab = table;
    	}

    }
}
