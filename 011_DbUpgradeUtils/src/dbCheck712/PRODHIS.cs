/*
 * Describes the PRODHIS table's layout as plain data: 89 column descriptors, two index
 * descriptors, and a table header that holds both lists and the record and buffer sizes. The
 * property initializers build the column and index lists before the constructor body runs, and the
 * constructor links them into PRODHIS_tab. GetTableDefn hands that header to callers. Each column
 * sits at a fixed byte offset, with a two-byte gap after it: the next lBegPos is the previous
 * lEndPos plus 2. Adding, removing or resizing a column therefore means shifting every later
 * offset and updating the header's counts and sizes by hand.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds no behaviour of its own beyond building the definition. Within the column list,
    /// string-like columns (ccSTRING and ccSIASCII) take lMaxLen = lPrec + 1 and lEndPos = lBegPos
    /// + lMaxLen. For example, Producer has lPrec 10, so it runs from 10 to 21 with width 11.
    /// Binary and date columns are always 8 wide whatever their lPrec: Goal0 with lPrec 0 and Year
    /// with lPrec 10 both span 8 bytes. Each index's siColIdxId values are the 1-based siColId
    /// numbers of its key columns, not list positions.
    /// </summary>
    public class PRODHIS
    {
        /* The columns of the PRODHIS table */
        public List<dbCheckShared.stHdrOO4Ocol> PRODHIS_col { get; set;  } = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProdHis", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "LastName", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "FirstName", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 56, lEndPos = 87, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MiddleName", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 89, lEndPos = 120, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Title", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 15, lBegPos = 122, lEndPos = 138, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Address1", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 140, lEndPos = 171, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Address2", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 173, lEndPos = 204, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "City", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 24, lBegPos = 206, lEndPos = 231, lMaxLen = 25 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Province", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 6, lBegPos = 233, lEndPos = 240, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Postal", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 15, lBegPos = 242, lEndPos = 258, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "BArea", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 4, lBegPos = 260, lEndPos = 265, lMaxLen = 5 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "BTel", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 8, lBegPos = 267, lEndPos = 276, lMaxLen = 9 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "BExt", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 6, lBegPos = 278, lEndPos = 285, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "HArea", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 4, lBegPos = 287, lEndPos = 292, lMaxLen = 5 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "HTel", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 8, lBegPos = 294, lEndPos = 303, lMaxLen = 9 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "Fee", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 6, lBegPos = 305, lEndPos = 312, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Specialist", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 15, lBegPos = 314, lEndPos = 330, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "CDA", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 15, lBegPos = 332, lEndPos = 348, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "EDI", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 10, lBegPos = 350, lEndPos = 361, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "Color", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 363, lEndPos = 371, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Goal0", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 373, lEndPos = 381, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "Goal1", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 383, lEndPos = 391, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Goal2", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 393, lEndPos = 401, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "Goal3", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 403, lEndPos = 411, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "Goal4", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 413, lEndPos = 421, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "Goal5", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 423, lEndPos = 431, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "Goal6", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 433, lEndPos = 441, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "Type", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 443, lEndPos = 451, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "PrintOnClaim", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 453, lEndPos = 461, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "RequireGrading", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 463, lEndPos = 471, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "Year", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 473, lEndPos = 481, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "UnavailableBooking", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 483, lEndPos = 491, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "Chair", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 493, lEndPos = 501, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "Import", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 10, lBegPos = 503, lEndPos = 514, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "CanComplete", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 516, lEndPos = 524, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 37, szName = "MultiChairs", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 526, lEndPos = 534, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 38, szName = "TypeCode", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 1, lBegPos = 536, lEndPos = 538, lMaxLen = 2 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 39, szName = "EndDate", siType = dbCheckShared.ccTypes.ccYYYYMMDD, lPrec = 1, lBegPos = 540, lEndPos = 548, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 40, szName = "PGroup", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 6, lBegPos = 550, lEndPos = 557, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 41, szName = "CPRDate", siType = dbCheckShared.ccTypes.ccYYYYMMDD, lPrec = 1, lBegPos = 559, lEndPos = 567, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 42, szName = "Standing", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 10, lBegPos = 569, lEndPos = 580, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 43, szName = "Inactive", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 582, lEndPos = 590, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 44, szName = "RequireSteps", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 592, lEndPos = 600, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 45, szName = "Specialty", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 6, lBegPos = 602, lEndPos = 609, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 46, szName = "PhaseCheck", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 611, lEndPos = 619, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 47, szName = "AddressOther", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 15, lBegPos = 621, lEndPos = 637, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 48, szName = "Preferred", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 639, lEndPos = 670, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 49, szName = "FirstYear", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 672, lEndPos = 680, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 50, szName = "Box", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 4, lBegPos = 682, lEndPos = 687, lMaxLen = 5 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 51, szName = "Manager", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 689, lEndPos = 697, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 52, szName = "DispLocked", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 699, lEndPos = 707, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 53, szName = "DispMaxHours", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 709, lEndPos = 717, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 54, szName = "DispBalance", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 0, lBegPos = 719, lEndPos = 727, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 55, szName = "NeedLocked", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 729, lEndPos = 737, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 56, szName = "SpecialtyCode", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 3, lBegPos = 739, lEndPos = 743, lMaxLen = 4 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 57, szName = "DefaultPractice", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 745, lEndPos = 753, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 58, szName = "LabLocked", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 755, lEndPos = 763, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 59, szName = "ClaimLast", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 40, lBegPos = 765, lEndPos = 806, lMaxLen = 41 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 60, szName = "ClaimFirst", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 30, lBegPos = 808, lEndPos = 839, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 61, szName = "PatAssignOverdue", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 841, lEndPos = 849, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 62, szName = "OtherOverdue", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 851, lEndPos = 859, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 63, szName = "OverdueDate", siType = dbCheckShared.ccTypes.ccYYYYMMDD, lPrec = 1, lBegPos = 861, lEndPos = 869, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 64, szName = "NameQual", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 871, lEndPos = 879, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 65, szName = "ClaimSpecCode", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 10, lBegPos = 881, lEndPos = 892, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 66, szName = "RequireStartCheck", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 894, lEndPos = 902, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 67, szName = "IsTIN", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 904, lEndPos = 912, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 68, szName = "DispLockedUnappr", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 914, lEndPos = 922, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 69, szName = "Audit", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 924, lEndPos = 932, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 70, szName = "DoubleBooking", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 934, lEndPos = 942, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 71, szName = "MedNEICSpec", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 3, lBegPos = 944, lEndPos = 948, lMaxLen = 4 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 72, szName = "MedSpecCode", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 10, lBegPos = 950, lEndPos = 961, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 73, szName = "NPI", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 10, lBegPos = 963, lEndPos = 974, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 74, szName = "NPI2", siType = dbCheckShared.ccTypes.ccSIASCII, lPrec = 10, lBegPos = 976, lEndPos = 987, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 75, szName = "ReviewExposures", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 989, lEndPos = 997, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 76, szName = "RequireTxConsent", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 999, lEndPos = 1007, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 77, szName = "MaxApptMinutes", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1009, lEndPos = 1017, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 78, szName = "TxLocked", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1019, lEndPos = 1027, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 79, szName = "SchLocked", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1029, lEndPos = 1037, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 80, szName = "SecondaryMCBFlag", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1039, lEndPos = 1047, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 81, szName = "LimitedExams", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1049, lEndPos = 1057, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 82, szName = "ExamCnt", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 83, szName = "UnavailableGrace", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 84, szName = "RequireCaseNote", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1079, lEndPos = 1087, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 85, szName = "MaxSchDays", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1089, lEndPos = 1097, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 86, szName = "SchToDate", siType = dbCheckShared.ccTypes.ccYYYYMMDD, lPrec = 1, lBegPos = 1099, lEndPos = 1107, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 87, szName = "MUEligible", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1109, lEndPos = 1117, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 88, szName = "DiagnosisNotReqd", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1119, lEndPos = 1127, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 89, szName = "StartCheckMinutes", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 1129, lEndPos = 1137, lMaxLen = 8 },
        };

        /* The indexes of the PRODHIS table */
        public List<dbCheckShared.stHdrOO4Oindex> PRODHIS_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "PRODHIS", siIdxId = 1, szName = "PRODHIS_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            new dbCheckShared.stHdrOO4Oindex { szTableName = "PRODHIS", siIdxId = 2, szName = "PRODHIS_PRODUCER", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } },
        };

        // This is the definition of the PRODHIS table itself
        public dbCheckShared.stHdrOO4Otbl PRODHIS_tab { get; set; }

        /// <summary>
        /// Runs after the property initializers, so PRODHIS_col and PRODHIS_idx are already filled
        /// when this body reads them. Each new PRODHIS instance builds its own lists and header
        /// rather than sharing one.
        /// </summary>
        public PRODHIS()
        {
            // The hand-set figures here have to agree with the lists above, and nothing checks
            // them. siNumCol 89 matches the 89 column entries, and siNumIdx 2 matches the two
            // index entries. lRecSize is the last column's lEndPos plus the usual two-byte gap:
            // StartCheckMinutes ends at 1137, giving 1139. Key lengths follow the same gap rule:
            // each key column counts as lMaxLen + 2. So PRODHIS_PRIMARY on ProdHis is 8 + 2 = 10,
            // and PRODHIS_PRODUCER on Producer is 11 + 2 = 13. Assigning a new list to PRODHIS_col
            // later does not change the pColumn already stored here.
            PRODHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRODHIS",                  // Table Name
                siNumCol = 89,                           // Number of columns
                lRecSize = 1139,                         // Record Size
                lBufSize = 1522,                         // Buffer Size
                pColumn = PRODHIS_col,               // Pointer to header column data
                siNumIdx = 2,                           // Number of indexes
                siPrimaryIdx = 0,                           // Which is the Primary index, zero if none
                pIndex = PRODHIS_idx                 // Pointer to header index data
            };
        }

        /// <summary>
        /// Returns the header built in the constructor without rebuilding or checking it. Its
        /// pColumn and pIndex are whatever the lists were when the constructor ran.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the value currently held by the public PRODHIS_tab property. Any caller that
            // has replaced PRODHIS_tab through its setter gets that replacement, not the
            // constructor's header.
            return PRODHIS_tab;
        }
    }
}
