/*
 * Describes one table named AXIUMOPT as fixed in-memory data: 104 column records, one primary-key
 * index record, and a table record that ties them together through shared list references. The
 * constructor fills the column list, then the index list, and builds the table record last so that
 * its pColumn and pIndex point at the lists already stored in the properties. Every value is a
 * literal. Callers reach the assembled definition through GetTableDefn or the three public
 * properties. The column offsets, the record size and the key length all depend on one another, so
 * changing one column's width means rechecking every column after it.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Each new instance builds its own lists and table record. Two instances never share column or
    /// index objects, and a change made through one is not seen by the other.
    /// </summary>
    public class AXIUMOPT
    {
        /// <summary>
        /// Holds the column records in siColId order, ids 1 through 104 with no gaps, so a column's
        /// list position is its siColId minus one. The table record holds this same list object as
        /// pColumn. Items added to or edited in this list show up through the table record too.
        /// Assigning a new list to this property, though, leaves pColumn pointing at the old list.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUMOPT_col { get; set; }
        /// <summary>
        /// Holds the single index record. Like the column list, it is the same object the table
        /// record exposes as pIndex, so replacing this property later does not update the table
        /// record.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUMOPT_idx { get; set; }
        /// <summary>
        /// Set last in the constructor. The public setter lets a caller swap in a different table
        /// record, after which GetTableDefn returns that one instead.
        /// </summary>
        public stHdrOO4Otbl AXIUMOPT_tab { get; set; }
        /// <summary>
        /// Returns the stored table record itself, not a copy. Any change a caller makes to it, or
        /// to the column and index lists it points at, changes this instance's definition for every
        /// later caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUMOPT_tab;
        }
        /// <summary>
        /// The order of steps matters here. The table record reads AXIUMOPT_col and AXIUMOPT_idx at
        /// the moment it is created, and both properties are null until assigned. Building it
        /// before the two lists are stored would leave pColumn and pIndex null.
        /// </summary>
        public AXIUMOPT()
        {
            // The columns are laid out back to back in one record. Each column spans lBegPos to
            // lEndPos, its lMaxLen equals lEndPos minus lBegPos, and the next column starts two
            // positions after the previous lEndPos. For example, RegVal1 covers 0 to 11 with
            // lMaxLen 11, so RegVal2 starts at 13 and ends at 13 + 11 = 24.
            List<stHdrOO4Ocol> myCOL = new List<stHdrOO4Ocol>();
            // For columns with siType 96, lMaxLen is always lPrec plus one. Here lPrec 10 gives
            // lMaxLen 11.
            myCOL.Add(new stHdrOO4Ocol { siColId = 1, szName = "RegVal1", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }); //  0
            myCOL.Add(new stHdrOO4Ocol { siColId = 2, szName = "RegVal2", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11 }); //  1
            // Columns with siType 2 always take lMaxLen 8, whatever their lPrec. This one has
            // lPrec 5 and spans 26 to 34, so EnvVarName starts at 36.
            myCOL.Add(new stHdrOO4Ocol { siColId = 3, szName = "TerminalType", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8 }); //  2
            myCOL.Add(new stHdrOO4Ocol { siColId = 4, szName = "EnvVarName", siType = 96, lPrec = 24, lBegPos = 36, lEndPos = 61, lMaxLen = 25 }); //  3
            myCOL.Add(new stHdrOO4Ocol { siColId = 5, szName = "AntBuccal", siType = 96, lPrec = 1, lBegPos = 63, lEndPos = 65, lMaxLen = 2 }); //  4
            myCOL.Add(new stHdrOO4Ocol { siColId = 6, szName = "AntDistal", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 }); //  5
            myCOL.Add(new stHdrOO4Ocol { siColId = 7, szName = "AntOcclusal", siType = 96, lPrec = 1, lBegPos = 71, lEndPos = 73, lMaxLen = 2 }); //  6
            myCOL.Add(new stHdrOO4Ocol { siColId = 8, szName = "AntMesial", siType = 96, lPrec = 1, lBegPos = 75, lEndPos = 77, lMaxLen = 2 }); //  7
            myCOL.Add(new stHdrOO4Ocol { siColId = 9, szName = "AntLingual", siType = 96, lPrec = 1, lBegPos = 79, lEndPos = 81, lMaxLen = 2 }); //  8
            myCOL.Add(new stHdrOO4Ocol { siColId = 10, szName = "BicBuccal", siType = 96, lPrec = 1, lBegPos = 83, lEndPos = 85, lMaxLen = 2 }); //  9
            myCOL.Add(new stHdrOO4Ocol { siColId = 11, szName = "BicDistal", siType = 96, lPrec = 1, lBegPos = 87, lEndPos = 89, lMaxLen = 2 }); //  10
            myCOL.Add(new stHdrOO4Ocol { siColId = 12, szName = "BicOcclusal", siType = 96, lPrec = 1, lBegPos = 91, lEndPos = 93, lMaxLen = 2 }); //  11
            myCOL.Add(new stHdrOO4Ocol { siColId = 13, szName = "BicMesial", siType = 96, lPrec = 1, lBegPos = 95, lEndPos = 97, lMaxLen = 2 }); //  12
            myCOL.Add(new stHdrOO4Ocol { siColId = 14, szName = "BicLingual", siType = 96, lPrec = 1, lBegPos = 99, lEndPos = 101, lMaxLen = 2 }); //  13
            myCOL.Add(new stHdrOO4Ocol { siColId = 15, szName = "MolBuccal", siType = 96, lPrec = 1, lBegPos = 103, lEndPos = 105, lMaxLen = 2 }); //  14
            myCOL.Add(new stHdrOO4Ocol { siColId = 16, szName = "MolDistal", siType = 96, lPrec = 1, lBegPos = 107, lEndPos = 109, lMaxLen = 2 }); //  15
            myCOL.Add(new stHdrOO4Ocol { siColId = 17, szName = "MolOcclusal", siType = 96, lPrec = 1, lBegPos = 111, lEndPos = 113, lMaxLen = 2 }); //  16
            myCOL.Add(new stHdrOO4Ocol { siColId = 18, szName = "MolMesial", siType = 96, lPrec = 1, lBegPos = 115, lEndPos = 117, lMaxLen = 2 }); //  17
            myCOL.Add(new stHdrOO4Ocol { siColId = 19, szName = "MolLingual", siType = 96, lPrec = 1, lBegPos = 119, lEndPos = 121, lMaxLen = 2 }); //  18
            // The three 60-wide columns follow the siType 96 rule: lPrec 60 gives lMaxLen 61.
            // EDIInfo1 spans 123 to 184, and EDIInfo2 starts at 184 + 2 = 186.
            myCOL.Add(new stHdrOO4Ocol { siColId = 20, szName = "EDIInfo1", siType = 96, lPrec = 60, lBegPos = 123, lEndPos = 184, lMaxLen = 61 }); //  19
            myCOL.Add(new stHdrOO4Ocol { siColId = 21, szName = "EDIInfo2", siType = 96, lPrec = 60, lBegPos = 186, lEndPos = 247, lMaxLen = 61 }); //  20
            myCOL.Add(new stHdrOO4Ocol { siColId = 22, szName = "EDIInfo3", siType = 96, lPrec = 60, lBegPos = 249, lEndPos = 310, lMaxLen = 61 }); //  21
            myCOL.Add(new stHdrOO4Ocol { siColId = 23, szName = "EDIInfo4", siType = 96, lPrec = 10, lBegPos = 312, lEndPos = 323, lMaxLen = 11 }); //  22
            myCOL.Add(new stHdrOO4Ocol { siColId = 24, szName = "EDIInfo5", siType = 96, lPrec = 30, lBegPos = 325, lEndPos = 356, lMaxLen = 31 }); //  23
            myCOL.Add(new stHdrOO4Ocol { siColId = 25, szName = "EDIInfo6", siType = 96, lPrec = 30, lBegPos = 358, lEndPos = 389, lMaxLen = 31 }); //  24
            myCOL.Add(new stHdrOO4Ocol { siColId = 26, szName = "OrthoClaims", siType = 2, lPrec = 5, lBegPos = 391, lEndPos = 399, lMaxLen = 8 }); //  25
            myCOL.Add(new stHdrOO4Ocol { siColId = 27, szName = "PlanInitProcedure", siType = 96, lPrec = 7, lBegPos = 401, lEndPos = 409, lMaxLen = 8 }); //  26
            myCOL.Add(new stHdrOO4Ocol { siColId = 28, szName = "PlanMonthProcedure", siType = 96, lPrec = 7, lBegPos = 411, lEndPos = 419, lMaxLen = 8 }); //  27
            myCOL.Add(new stHdrOO4Ocol { siColId = 29, szName = "PlanQuarterProcedure", siType = 96, lPrec = 7, lBegPos = 421, lEndPos = 429, lMaxLen = 8 }); //  28
            myCOL.Add(new stHdrOO4Ocol { siColId = 30, szName = "PlanManualProcedure", siType = 96, lPrec = 7, lBegPos = 431, lEndPos = 439, lMaxLen = 8 }); //  29
            myCOL.Add(new stHdrOO4Ocol { siColId = 31, szName = "PlanFinalProcedure", siType = 96, lPrec = 7, lBegPos = 441, lEndPos = 449, lMaxLen = 8 }); //  30
            myCOL.Add(new stHdrOO4Ocol { siColId = 32, szName = "OrthoEDI", siType = 2, lPrec = 5, lBegPos = 451, lEndPos = 459, lMaxLen = 8 }); //  31
            // No szName in this list is longer than 20 characters, and this one reaches exactly
            // that length, as do PlanQuarterProcedure and SterilizeBatchLabels.
            myCOL.Add(new stHdrOO4Ocol { siColId = 33, szName = "PlanBiAnnualProcedur", siType = 96, lPrec = 7, lBegPos = 461, lEndPos = 469, lMaxLen = 8 }); //  32
            myCOL.Add(new stHdrOO4Ocol { siColId = 34, szName = "DocType", siType = 2, lPrec = 5, lBegPos = 471, lEndPos = 479, lMaxLen = 8 }); //  33
            myCOL.Add(new stHdrOO4Ocol { siColId = 35, szName = "MissingSymbol", siType = 96, lPrec = 6, lBegPos = 481, lEndPos = 488, lMaxLen = 7 }); //  34
            // siType 1 columns also get lMaxLen equal to lPrec plus one. Here lPrec 33 gives 34,
            // spanning 490 to 524, so EDIPhone starts at 526.
            myCOL.Add(new stHdrOO4Ocol { siColId = 36, szName = "EDIContact", siType = 1, lPrec = 33, lBegPos = 490, lEndPos = 524, lMaxLen = 34 }); //  35
            myCOL.Add(new stHdrOO4Ocol { siColId = 37, szName = "EDIPhone", siType = 1, lPrec = 10, lBegPos = 526, lEndPos = 537, lMaxLen = 11 }); //  36
            myCOL.Add(new stHdrOO4Ocol { siColId = 38, szName = "StmtInclInsTrx", siType = 2, lPrec = 5, lBegPos = 539, lEndPos = 547, lMaxLen = 8 }); //  37
            myCOL.Add(new stHdrOO4Ocol { siColId = 39, szName = "MaxRemote", siType = 2, lPrec = 5, lBegPos = 549, lEndPos = 557, lMaxLen = 8 }); //  38
            myCOL.Add(new stHdrOO4Ocol { siColId = 40, szName = "SterilizeOuterCd", siType = 2, lPrec = 5, lBegPos = 559, lEndPos = 567, lMaxLen = 8 }); //  39
            myCOL.Add(new stHdrOO4Ocol { siColId = 41, szName = "SterilizeInternalCd", siType = 2, lPrec = 5, lBegPos = 569, lEndPos = 577, lMaxLen = 8 }); //  40
            myCOL.Add(new stHdrOO4Ocol { siColId = 42, szName = "SterilizeBatchLabels", siType = 2, lPrec = 5, lBegPos = 579, lEndPos = 587, lMaxLen = 8 }); //  41
            myCOL.Add(new stHdrOO4Ocol { siColId = 43, szName = "LifeCycleBySterilize", siType = 2, lPrec = 5, lBegPos = 589, lEndPos = 597, lMaxLen = 8 }); //  42
            myCOL.Add(new stHdrOO4Ocol { siColId = 44, szName = "UseSterilizeDefaults", siType = 2, lPrec = 5, lBegPos = 599, lEndPos = 607, lMaxLen = 8 }); //  43
            myCOL.Add(new stHdrOO4Ocol { siColId = 45, szName = "MinLevelOption", siType = 2, lPrec = 5, lBegPos = 609, lEndPos = 617, lMaxLen = 8 }); //  44
            myCOL.Add(new stHdrOO4Ocol { siColId = 46, szName = "RequireConsent", siType = 2, lPrec = 5, lBegPos = 619, lEndPos = 627, lMaxLen = 8 }); //  45
            myCOL.Add(new stHdrOO4Ocol { siColId = 47, szName = "AuditLogging", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8 }); //  46
            myCOL.Add(new stHdrOO4Ocol { siColId = 48, szName = "DirtyDispWarning", siType = 2, lPrec = 5, lBegPos = 639, lEndPos = 647, lMaxLen = 8 }); //  47
            myCOL.Add(new stHdrOO4Ocol { siColId = 49, szName = "BillStepInsurance", siType = 2, lPrec = 5, lBegPos = 649, lEndPos = 657, lMaxLen = 8 }); //  48
            // Unlike the siType 2 columns before it, this one has lPrec 10, yet its span is still
            // 8 (659 to 667). The next column therefore starts at 669, exactly as it would with
            // lPrec 5.
            myCOL.Add(new stHdrOO4Ocol { siColId = 50, szName = "OvernightUser", siType = 2, lPrec = 10, lBegPos = 659, lEndPos = 667, lMaxLen = 8 }); //  49
            myCOL.Add(new stHdrOO4Ocol { siColId = 51, szName = "CheckClinMax", siType = 2, lPrec = 5, lBegPos = 669, lEndPos = 677, lMaxLen = 8 }); //  50
            myCOL.Add(new stHdrOO4Ocol { siColId = 52, szName = "BillInProcTotal", siType = 2, lPrec = 5, lBegPos = 679, lEndPos = 687, lMaxLen = 8 }); //  51
            myCOL.Add(new stHdrOO4Ocol { siColId = 53, szName = "UsePwdFunction", siType = 2, lPrec = 5, lBegPos = 689, lEndPos = 697, lMaxLen = 8 }); //  52
            myCOL.Add(new stHdrOO4Ocol { siColId = 54, szName = "PwdFunctionName", siType = 96, lPrec = 50, lBegPos = 699, lEndPos = 750, lMaxLen = 51 }); //  53
            myCOL.Add(new stHdrOO4Ocol { siColId = 55, szName = "DispWarnLocation", siType = 2, lPrec = 5, lBegPos = 752, lEndPos = 760, lMaxLen = 8 }); //  54
            myCOL.Add(new stHdrOO4Ocol { siColId = 56, szName = "IndicatePtUnappr", siType = 2, lPrec = 5, lBegPos = 762, lEndPos = 770, lMaxLen = 8 }); //  55
            myCOL.Add(new stHdrOO4Ocol { siColId = 57, szName = "ShowUserLogon", siType = 2, lPrec = 5, lBegPos = 772, lEndPos = 780, lMaxLen = 8 }); //  56
            myCOL.Add(new stHdrOO4Ocol { siColId = 58, szName = "UseMulticast", siType = 2, lPrec = 5, lBegPos = 782, lEndPos = 790, lMaxLen = 8 }); //  57
            myCOL.Add(new stHdrOO4Ocol { siColId = 59, szName = "MulticastPort", siType = 2, lPrec = 5, lBegPos = 792, lEndPos = 800, lMaxLen = 8 }); //  58
            myCOL.Add(new stHdrOO4Ocol { siColId = 60, szName = "MulticastAddress", siType = 96, lPrec = 15, lBegPos = 802, lEndPos = 818, lMaxLen = 16 }); //  59
            myCOL.Add(new stHdrOO4Ocol { siColId = 61, szName = "KeepQuote", siType = 2, lPrec = 5, lBegPos = 820, lEndPos = 828, lMaxLen = 8 }); //  60
            myCOL.Add(new stHdrOO4Ocol { siColId = 62, szName = "LoadAllMaterials", siType = 2, lPrec = 5, lBegPos = 830, lEndPos = 838, lMaxLen = 8 }); //  61
            myCOL.Add(new stHdrOO4Ocol { siColId = 63, szName = "UseCitrix", siType = 2, lPrec = 5, lBegPos = 840, lEndPos = 848, lMaxLen = 8 }); //  62
            myCOL.Add(new stHdrOO4Ocol { siColId = 64, szName = "UseDiagCode", siType = 2, lPrec = 5, lBegPos = 850, lEndPos = 858, lMaxLen = 8 }); //  63
            myCOL.Add(new stHdrOO4Ocol { siColId = 65, szName = "InvLeadTime", siType = 2, lPrec = 5, lBegPos = 860, lEndPos = 868, lMaxLen = 8 }); //  64
            myCOL.Add(new stHdrOO4Ocol { siColId = 66, szName = "InvLeadUnit", siType = 2, lPrec = 5, lBegPos = 870, lEndPos = 878, lMaxLen = 8 }); //  65
            myCOL.Add(new stHdrOO4Ocol { siColId = 67, szName = "InvProdSize", siType = 2, lPrec = 5, lBegPos = 880, lEndPos = 888, lMaxLen = 8 }); //  66
            myCOL.Add(new stHdrOO4Ocol { siColId = 68, szName = "NoGuarWarn", siType = 2, lPrec = 5, lBegPos = 890, lEndPos = 898, lMaxLen = 8 }); //  67
            myCOL.Add(new stHdrOO4Ocol { siColId = 69, szName = "NoGuarAge", siType = 2, lPrec = 5, lBegPos = 900, lEndPos = 908, lMaxLen = 8 }); //  68
            myCOL.Add(new stHdrOO4Ocol { siColId = 70, szName = "InProcICharge", siType = 2, lPrec = 5, lBegPos = 910, lEndPos = 918, lMaxLen = 8 }); //  69
            myCOL.Add(new stHdrOO4Ocol { siColId = 71, szName = "ApplyLimitOnPlanTxs", siType = 2, lPrec = 5, lBegPos = 920, lEndPos = 928, lMaxLen = 8 }); //  70
            // lPrec 51 gives lMaxLen 52 under the siType 1 rule, so the column spans 930 to 982
            // and RptAccessLogs starts at 984.
            myCOL.Add(new stHdrOO4Ocol { siColId = 72, szName = "NewStnKey", siType = 1, lPrec = 51, lBegPos = 930, lEndPos = 982, lMaxLen = 52 }); //  71
            myCOL.Add(new stHdrOO4Ocol { siColId = 73, szName = "RptAccessLogs", siType = 2, lPrec = 5, lBegPos = 984, lEndPos = 992, lMaxLen = 8 }); //  72
            myCOL.Add(new stHdrOO4Ocol { siColId = 74, szName = "UsePreventiveCare", siType = 2, lPrec = 5, lBegPos = 994, lEndPos = 1002, lMaxLen = 8 }); //  73
            myCOL.Add(new stHdrOO4Ocol { siColId = 75, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 1004, lEndPos = 1012, lMaxLen = 8 }); //  74
            myCOL.Add(new stHdrOO4Ocol { siColId = 76, szName = "HygAgeCutoff", siType = 2, lPrec = 5, lBegPos = 1014, lEndPos = 1022, lMaxLen = 8 }); //  75
            myCOL.Add(new stHdrOO4Ocol { siColId = 77, szName = "BlockSchRules", siType = 1, lPrec = 20, lBegPos = 1024, lEndPos = 1045, lMaxLen = 21 }); //  76
            myCOL.Add(new stHdrOO4Ocol { siColId = 78, szName = "NoteStartTag", siType = 96, lPrec = 1, lBegPos = 1047, lEndPos = 1049, lMaxLen = 2 }); //  77
            myCOL.Add(new stHdrOO4Ocol { siColId = 79, szName = "NoteTextTag", siType = 96, lPrec = 1, lBegPos = 1051, lEndPos = 1053, lMaxLen = 2 }); //  78
            myCOL.Add(new stHdrOO4Ocol { siColId = 80, szName = "NoteEndTag", siType = 96, lPrec = 1, lBegPos = 1055, lEndPos = 1057, lMaxLen = 2 }); //  79
            myCOL.Add(new stHdrOO4Ocol { siColId = 81, szName = "ApprovalLogs", siType = 2, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 }); //  80
            myCOL.Add(new stHdrOO4Ocol { siColId = 82, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 }); //  81
            myCOL.Add(new stHdrOO4Ocol { siColId = 83, szName = "RegVal3", siType = 96, lPrec = 10, lBegPos = 1079, lEndPos = 1090, lMaxLen = 11 }); //  82
            myCOL.Add(new stHdrOO4Ocol { siColId = 84, szName = "RegVal4", siType = 96, lPrec = 10, lBegPos = 1092, lEndPos = 1103, lMaxLen = 11 }); //  83
            myCOL.Add(new stHdrOO4Ocol { siColId = 85, szName = "EnforceBookingOrder", siType = 2, lPrec = 5, lBegPos = 1105, lEndPos = 1113, lMaxLen = 8 }); //  84
            myCOL.Add(new stHdrOO4Ocol { siColId = 86, szName = "EncryptionMethod", siType = 2, lPrec = 5, lBegPos = 1115, lEndPos = 1123, lMaxLen = 8 }); //  85
            myCOL.Add(new stHdrOO4Ocol { siColId = 87, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 1125, lEndPos = 1133, lMaxLen = 8 }); //  86
            myCOL.Add(new stHdrOO4Ocol { siColId = 88, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 1135, lEndPos = 1142, lMaxLen = 7 }); //  87
            myCOL.Add(new stHdrOO4Ocol { siColId = 89, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 1144, lEndPos = 1151, lMaxLen = 7 }); //  88
            myCOL.Add(new stHdrOO4Ocol { siColId = 90, szName = "SoftModuleCnt", siType = 1, lPrec = 45, lBegPos = 1153, lEndPos = 1199, lMaxLen = 46 }); //  89
            myCOL.Add(new stHdrOO4Ocol { siColId = 91, szName = "SoftModuleDel", siType = 96, lPrec = 10, lBegPos = 1201, lEndPos = 1212, lMaxLen = 11 }); //  90
            myCOL.Add(new stHdrOO4Ocol { siColId = 92, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 1214, lEndPos = 1222, lMaxLen = 8 }); //  91
            myCOL.Add(new stHdrOO4Ocol { siColId = 93, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 1224, lEndPos = 1231, lMaxLen = 7 }); //  92
            myCOL.Add(new stHdrOO4Ocol { siColId = 94, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 1233, lEndPos = 1240, lMaxLen = 7 }); //  93
            // This is the widest column. lPrec 255 gives lMaxLen 256 and a span of 1242 to 1498,
            // which pushes LastSeqNo to 1500.
            myCOL.Add(new stHdrOO4Ocol { siColId = 95, szName = "AttnRequired", siType = 1, lPrec = 255, lBegPos = 1242, lEndPos = 1498, lMaxLen = 256 }); //  94
            // This is another siType 2 column with lPrec 10 that still spans only 8, from 1500 to
            // 1508.
            myCOL.Add(new stHdrOO4Ocol { siColId = 96, szName = "LastSeqNo", siType = 2, lPrec = 10, lBegPos = 1500, lEndPos = 1508, lMaxLen = 8 }); //  95
            myCOL.Add(new stHdrOO4Ocol { siColId = 97, szName = "FormRefCodesUnique", siType = 2, lPrec = 5, lBegPos = 1510, lEndPos = 1518, lMaxLen = 8 }); //  96
            myCOL.Add(new stHdrOO4Ocol { siColId = 98, szName = "NEAVendorId", siType = 1, lPrec = 8, lBegPos = 1520, lEndPos = 1529, lMaxLen = 9 }); //  97
            myCOL.Add(new stHdrOO4Ocol { siColId = 99, szName = "MsgEncryption", siType = 2, lPrec = 5, lBegPos = 1531, lEndPos = 1539, lMaxLen = 8 }); //  98
            myCOL.Add(new stHdrOO4Ocol { siColId = 100, szName = "HiTechOverride", siType = 2, lPrec = 5, lBegPos = 1541, lEndPos = 1549, lMaxLen = 8 }); //  99
            myCOL.Add(new stHdrOO4Ocol { siColId = 101, szName = "EMailNtfy", siType = 2, lPrec = 5, lBegPos = 1551, lEndPos = 1559, lMaxLen = 8 }); //  100
            myCOL.Add(new stHdrOO4Ocol { siColId = 102, szName = "EMailCd", siType = 96, lPrec = 6, lBegPos = 1561, lEndPos = 1568, lMaxLen = 7 }); //  101
            myCOL.Add(new stHdrOO4Ocol { siColId = 103, szName = "MaskCharacter", siType = 96, lPrec = 1, lBegPos = 1570, lEndPos = 1572, lMaxLen = 2 }); //  102
            // The last column ends at 1582. The table record's lRecSize of 1584 equals that end
            // plus the same two-position step used between columns. Adding, removing or resizing
            // any column shifts every later lBegPos and lEndPos and changes lRecSize.
            myCOL.Add(new stHdrOO4Ocol { siColId = 104, szName = "MaskClearTextLast", siType = 2, lPrec = 5, lBegPos = 1574, lEndPos = 1582, lMaxLen = 8 }); //  103
            // From here on, AXIUMOPT_col and the local myCOL are the same list object, so later
            // additions through either one are visible through both.
            AXIUMOPT_col = myCOL;
            List<stHdrOO4Oindex> myINDEX = new List<stHdrOO4Oindex>();
            // The key covers one column, siColIdxId 1, which matches RegVal1's siColId rather than
            // its zero-based list position. lKeyLen 13 equals RegVal1's lMaxLen of 11 plus 2, the
            // same step that separates columns in the record. Widening RegVal1 would therefore
            // change this key length as well. Both siPrimary and siUnique are 1 on this index.
            myINDEX.Add(new stHdrOO4Oindex { szTableName = "AXIUMOPT", siIdxId = 1, szName = "AXIUMOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } }); //  0
            // The index list must be stored before the table record is built, for the same reason
            // as the column list.
            AXIUMOPT_idx = myINDEX;
            // siNumCol 104 and siNumIdx 1 are literal counts that match the lists as built. They
            // do not track later changes to the lists, so adding a column or an index means
            // updating them by hand. siPrimaryIdx 0 matches the list position of the only index,
            // whose siIdxId is 1. lBufSize is given directly rather than computed from lRecSize or
            // the column spans.
            AXIUMOPT_tab = new stHdrOO4Otbl {                szTableName = "AXIUMOPT",                siNumCol = 104,                lRecSize = 1584,                lBufSize = 1938,                pColumn = AXIUMOPT_col,                siNumIdx = 1,                siPrimaryIdx = 0,                pIndex = AXIUMOPT_idx            };
        }
    }
}
