/*
 * Holds a hard-coded description of one table's layout: 88 column definitions with their types and
 * byte ranges inside a fixed-width record, four indexes that each key a single column, and a table
 * header that points at both lists. The constructor fills the column list, then the index list,
 * then the header, which captures whichever lists the properties hold at that moment. Callers read
 * the result through GetTableDefn or the three properties. Nothing here reads or writes table
 * data, so every new instance starts with the same layout.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// The numbers in this class are tied together: changing one column's width shifts every later
    /// lBegPos and lEndPos and lRecSize, and changes the lKeyLen of any index on that column.
    /// </summary>
    public class PRODUCER
    {
        /// <summary>
        /// Column definitions in siColId order, 1 to 88. The header's pColumn refers to this same
        /// list object, so adding to or editing this list also changes what GetTableDefn returns,
        /// while assigning a new list here after construction leaves the header pointing at the old
        /// one.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCER_col { get; set; }

        /// <summary>
        /// The position of an entry in this list, not its siIdxId, is what the header's
        /// siPrimaryIdx counts, so reordering entries means updating that field too.
        /// </summary>
        public List<stHdrOO4Oindex> PRODUCER_idx { get; set; }

        /// <summary>
        /// Assigned once by the constructor; the setter is public, so other code can replace it,
        /// and GetTableDefn then returns the replacement.
        /// </summary>
        public stHdrOO4Otbl PRODUCER_tab { get; set; }

        /// <summary>
        /// Builds nothing: it returns the header the constructor stored, or whatever was assigned
        /// to PRODUCER_tab later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODUCER_tab;
        }

        /// <summary>
        /// Takes no arguments and every value is a literal, so each object gets the same
        /// definitions. The steps run in a fixed order: columns first, then indexes that refer to
        /// columns by siColId, then the header that refers to both lists.
        /// </summary>
        public PRODUCER()
        {

            // Offsets chain: each lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos
            // plus lMaxLen. For example, Producer runs 0 + 11 = 11, so LastName begins at 13 and
            // ends at 13 + 31 = 44. For CHAR and BYTE columns, lMaxLen is lPrec plus 1 (LastName
            // 30 gives 31, ClaimLast 40 gives 41). INT4 and DATE columns take 8 bytes whatever
            // lPrec says, so Color with lPrec 10 and Goal0 with lPrec 0 both span 8. Inserting or
            // widening a column here shifts every column after it.
            PRODUCER_col = new List<stHdrOO4Ocol>
                        {
                          new stHdrOO4Ocol { siColId = 1, szName = "Producer", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 2, szName = "LastName", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 13, lEndPos = 44, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 3, szName = "FirstName", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 46, lEndPos = 77, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 4, szName = "MiddleName", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 79, lEndPos = 110, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 5, szName = "Title", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 15, lBegPos = 112, lEndPos = 128, lMaxLen = 16 },
                          new stHdrOO4Ocol { siColId = 6, szName = "Address1", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 130, lEndPos = 161, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 7, szName = "Address2", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 163, lEndPos = 194, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 8, szName = "City", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 24, lBegPos = 196, lEndPos = 221, lMaxLen = 25 },
                          new stHdrOO4Ocol { siColId = 9, szName = "Province", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 6, lBegPos = 223, lEndPos = 230, lMaxLen = 7 },
                          new stHdrOO4Ocol { siColId = 10, szName = "Postal", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 15, lBegPos = 232, lEndPos = 248, lMaxLen = 16 },
                          new stHdrOO4Ocol { siColId = 11, szName = "BArea", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 4, lBegPos = 250, lEndPos = 255, lMaxLen = 5 },
                          new stHdrOO4Ocol { siColId = 12, szName = "BTel", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 8, lBegPos = 257, lEndPos = 266, lMaxLen = 9 },
                          new stHdrOO4Ocol { siColId = 13, szName = "BExt", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7 },
                          new stHdrOO4Ocol { siColId = 14, szName = "HArea", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 4, lBegPos = 277, lEndPos = 282, lMaxLen = 5 },
                          new stHdrOO4Ocol { siColId = 15, szName = "HTel", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 8, lBegPos = 284, lEndPos = 293, lMaxLen = 9 },
                          new stHdrOO4Ocol { siColId = 16, szName = "Fee", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 6, lBegPos = 295, lEndPos = 302, lMaxLen = 7 },
                          new stHdrOO4Ocol { siColId = 17, szName = "Specialist", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 15, lBegPos = 304, lEndPos = 320, lMaxLen = 16 },
                          new stHdrOO4Ocol { siColId = 18, szName = "CDA", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 15, lBegPos = 322, lEndPos = 338, lMaxLen = 16 },
                          new stHdrOO4Ocol { siColId = 19, szName = "EDI", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 10, lBegPos = 340, lEndPos = 351, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 20, szName = "Color", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 353, lEndPos = 361, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 21, szName = "Goal0", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 363, lEndPos = 371, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 22, szName = "Goal1", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 373, lEndPos = 381, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 23, szName = "Goal2", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 383, lEndPos = 391, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 24, szName = "Goal3", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 393, lEndPos = 401, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 25, szName = "Goal4", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 403, lEndPos = 411, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 26, szName = "Goal5", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 413, lEndPos = 421, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 27, szName = "Goal6", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 423, lEndPos = 431, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 28, szName = "Type", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 433, lEndPos = 441, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 29, szName = "PrintOnClaim", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 443, lEndPos = 451, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 30, szName = "RequireGrading", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 453, lEndPos = 461, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 31, szName = "Year", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 463, lEndPos = 471, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 32, szName = "UnavailableBooking", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 473, lEndPos = 481, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 33, szName = "Chair", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 483, lEndPos = 491, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 34, szName = "Import", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 10, lBegPos = 493, lEndPos = 504, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 35, szName = "CanComplete", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 506, lEndPos = 514, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 36, szName = "MultiChairs", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 516, lEndPos = 524, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 37, szName = "TypeCode", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 1, lBegPos = 526, lEndPos = 528, lMaxLen = 2 },
                          new stHdrOO4Ocol { siColId = 38, szName = "EndDate", siType = (short)OO4O_Data_Type.OO4O_DATE, lPrec = 1, lBegPos = 530, lEndPos = 538, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 39, szName = "PGroup", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 6, lBegPos = 540, lEndPos = 547, lMaxLen = 7 },
                          new stHdrOO4Ocol { siColId = 40, szName = "CPRDate", siType = (short)OO4O_Data_Type.OO4O_DATE, lPrec = 1, lBegPos = 549, lEndPos = 557, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 41, szName = "Standing", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 10, lBegPos = 559, lEndPos = 570, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 42, szName = "Inactive", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 572, lEndPos = 580, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 43, szName = "RequireSteps", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 582, lEndPos = 590, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 44, szName = "Specialty", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 6, lBegPos = 592, lEndPos = 599, lMaxLen = 7 },
                          new stHdrOO4Ocol { siColId = 45, szName = "PhaseCheck", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 601, lEndPos = 609, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 46, szName = "AddressOther", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 15, lBegPos = 611, lEndPos = 627, lMaxLen = 16 },
                          new stHdrOO4Ocol { siColId = 47, szName = "Preferred", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 30, lBegPos = 629, lEndPos = 660, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 48, szName = "FirstYear", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 662, lEndPos = 670, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 49, szName = "Box", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 4, lBegPos = 672, lEndPos = 677, lMaxLen = 5 },
                          new stHdrOO4Ocol { siColId = 50, szName = "Manager", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 679, lEndPos = 687, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 51, szName = "DispLocked", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 689, lEndPos = 697, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 52, szName = "DispMaxHours", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 699, lEndPos = 707, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 53, szName = "DispBalance", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 0, lBegPos = 709, lEndPos = 717, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 54, szName = "NeedLocked", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 719, lEndPos = 727, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 55, szName = "SpecialtyCode", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 3, lBegPos = 729, lEndPos = 733, lMaxLen = 4 },
                          new stHdrOO4Ocol { siColId = 56, szName = "DefaultPractice", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 735, lEndPos = 743, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 57, szName = "LabLocked", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 745, lEndPos = 753, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 58, szName = "ClaimLast", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 40, lBegPos = 755, lEndPos = 796, lMaxLen = 41 },
                          new stHdrOO4Ocol { siColId = 59, szName = "ClaimFirst", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 30, lBegPos = 798, lEndPos = 829, lMaxLen = 31 },
                          new stHdrOO4Ocol { siColId = 60, szName = "PatAssignOverdue", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 831, lEndPos = 839, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 61, szName = "OtherOverdue", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 841, lEndPos = 849, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 62, szName = "OverdueDate", siType = (short)OO4O_Data_Type.OO4O_DATE, lPrec = 1, lBegPos = 851, lEndPos = 859, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 63, szName = "NameQual", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 861, lEndPos = 869, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 64, szName = "ClaimSpecCode", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 10, lBegPos = 871, lEndPos = 882, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 65, szName = "RequireStartCheck", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 884, lEndPos = 892, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 66, szName = "IsTIN", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 894, lEndPos = 902, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 67, szName = "DispLockedUnappr", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 904, lEndPos = 912, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 68, szName = "Audit", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 10, lBegPos = 914, lEndPos = 922, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 69, szName = "DoubleBooking", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 924, lEndPos = 932, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 70, szName = "MedNEICSpec", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 3, lBegPos = 934, lEndPos = 938, lMaxLen = 4 },
                          new stHdrOO4Ocol { siColId = 71, szName = "MedSpecCode", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 10, lBegPos = 940, lEndPos = 951, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 72, szName = "NPI", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 10, lBegPos = 953, lEndPos = 964, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 73, szName = "NPI2", siType = (short)OO4O_Data_Type.OO4O_BYTE, lPrec = 10, lBegPos = 966, lEndPos = 977, lMaxLen = 11 },
                          new stHdrOO4Ocol { siColId = 74, szName = "ReviewExposures", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 979, lEndPos = 987, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 75, szName = "RequireTxConsent", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 989, lEndPos = 997, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 76, szName = "MaxApptMinutes", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 999, lEndPos = 1007, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 77, szName = "TxLocked", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1009, lEndPos = 1017, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 78, szName = "SchLocked", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1019, lEndPos = 1027, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 79, szName = "SecondaryMCBFlag", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1029, lEndPos = 1037, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 80, szName = "LimitedExams", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1039, lEndPos = 1047, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 81, szName = "ExamCnt", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1049, lEndPos = 1057, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 82, szName = "UnavailableGrace", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 83, szName = "RequireCaseNote", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 84, szName = "MaxSchDays", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1079, lEndPos = 1087, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 85, szName = "SchToDate", siType = (short)OO4O_Data_Type.OO4O_DATE, lPrec = 1, lBegPos = 1089, lEndPos = 1097, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 86, szName = "MUEligible", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1099, lEndPos = 1107, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 87, szName = "DiagnosisNotReqd", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1109, lEndPos = 1117, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 88, szName = "StartCheckMinutes", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 1119, lEndPos = 1127, lMaxLen = 8 }
                        };

            // Each index keys one column: siFldsInKey is 1, and siColIdxId holds that column's
            // siColId, 1-based, not its list position. lKeyLen is the key column's lMaxLen plus 2;
            // Fee, column 16, is 7 wide, giving 9.
            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 1, szName = "PRODUCER_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 16 } });
            // Keys column 34, Import, which is 11 wide, so lKeyLen is 13. Like the Fee and Type
            // entries, it has siPrimary and siUnique set to 0.
            idx.Add(new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 2, szName = "PRODUCER_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 34 } });
            // This is the only entry with siPrimary and siUnique set. It keys column 1, Producer,
            // whose width of 11 gives lKeyLen 13. It sits third in the list, so the header's
            // siPrimaryIdx is 2 (its zero-based position), not its siIdxId of 3.
            idx.Add(new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 3, szName = "PRODUCER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } });
            // siColIdxId 28 points at the INT4 column named Type, 8 wide, giving lKeyLen 10; it
            // does not point at TypeCode, which is column 37.
            idx.Add(new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 4, szName = "PRODUCER_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 28 } });
            // Assigned before the header is built so that pIndex below receives this list rather
            // than null.
            PRODUCER_idx = idx;

            // siNumCol 88 and siNumIdx 4 repeat the list counts as literals rather than reading
            // them from the lists, so adding a column or index means updating them by hand.
            // lRecSize 1129 is the last column's lEndPos, 1127, plus the same 2-byte gap used
            // between columns. siPrimaryIdx 2 selects the PRODUCER_PRIMARY entry by its position
            // in pIndex.
            PRODUCER_tab = new stHdrOO4Otbl { szTableName = "PRODUCER", siNumCol = 88, lRecSize = 1129, lBufSize = 1514, pColumn = PRODUCER_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PRODUCER_idx };
        }

    }
}
