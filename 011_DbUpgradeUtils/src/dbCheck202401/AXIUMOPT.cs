/*
 * Describes one table, AXIUMOPT, as plain data: 105 column descriptors, one primary index and a
 * table descriptor that ties them together. All the work happens in the constructor. It fills a
 * local column list, then a local index list, and stores each in its property. Only then does it
 * build the table descriptor from both, so the descriptor's counts and lists agree with the
 * entries above it. Columns are packed one after another in a record: each lEndPos is lBegPos plus
 * lMaxLen, and the next column begins two positions later.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each construction rebuilds all three descriptors from the literals below, so one object's
    /// lists are separate from another's. The properties have public setters, so anything assigned
    /// later replaces what the constructor built.
    /// </summary>
    public class AXIUMOPT
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 105. The table descriptor's siNumCol has
        /// to stay equal to this list's count, and the index names its key columns by siColId.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUMOPT_col { get; set; }
        /// <summary>
        /// Index descriptors. The constructor puts in a single primary index whose key is column 1.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUMOPT_idx { get; set; }
        /// <summary>
        /// Table-level descriptor, built last in the constructor from the lists the other two
        /// properties hold. GetTableDefn hands it out as is.
        /// </summary>
        public stHdrOO4Otbl AXIUMOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever AXIUMOPT_tab holds at call time. After construction that is the
        /// descriptor built below, but if a caller has assigned the property, it gets that value
        /// back instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return AXIUMOPT_tab; }

        /// <summary>
        /// Order matters here. The column list and index list are filled and stored before the
        /// table descriptor is created, because that descriptor is given those lists along with
        /// counts that must match them.
        /// </summary>
        public AXIUMOPT()
        {
            // This local has the same name as the property and hides it inside the constructor,
            // which is why the later assignments use this. to reach the property.
            var AXIUMOPT_col = new List<stHdrOO4Ocol>();
            // Worked layout for the first column: siType 96 with lPrec 10 gives lMaxLen 11, and
            // lEndPos is lBegPos 0 plus 11, so 11.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "RegVal1", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 });
            // Starts at 13, two past the previous lEndPos of 11. That two-position step repeats
            // between every pair of neighbours below, so inserting or resizing a column means
            // shifting every later lBegPos and lEndPos as well as the record size.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "RegVal2", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11 });
            // For siType 2 entries lMaxLen is 8 whatever lPrec says, here 5, so this column spans
            // 26 to 34 and the next starts at 36.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "TerminalType", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "EnvVarName", siType = 96, lPrec = 24, lBegPos = 36, lEndPos = 61, lMaxLen = 25 });
            // A column with lPrec 1 still takes two positions, since lMaxLen is lPrec plus one for
            // siType 96: 63 to 65.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "AntBuccal", siType = 96, lPrec = 1, lBegPos = 63, lEndPos = 65, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "AntDistal", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "AntOcclusal", siType = 96, lPrec = 1, lBegPos = 71, lEndPos = 73, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "AntMesial", siType = 96, lPrec = 1, lBegPos = 75, lEndPos = 77, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "AntLingual", siType = 96, lPrec = 1, lBegPos = 79, lEndPos = 81, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "BicBuccal", siType = 96, lPrec = 1, lBegPos = 83, lEndPos = 85, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "BicDistal", siType = 96, lPrec = 1, lBegPos = 87, lEndPos = 89, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "BicOcclusal", siType = 96, lPrec = 1, lBegPos = 91, lEndPos = 93, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "BicMesial", siType = 96, lPrec = 1, lBegPos = 95, lEndPos = 97, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "BicLingual", siType = 96, lPrec = 1, lBegPos = 99, lEndPos = 101, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 15, szName = "MolBuccal", siType = 96, lPrec = 1, lBegPos = 103, lEndPos = 105, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 16, szName = "MolDistal", siType = 96, lPrec = 1, lBegPos = 107, lEndPos = 109, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 17, szName = "MolOcclusal", siType = 96, lPrec = 1, lBegPos = 111, lEndPos = 113, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 18, szName = "MolMesial", siType = 96, lPrec = 1, lBegPos = 115, lEndPos = 117, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 19, szName = "MolLingual", siType = 96, lPrec = 1, lBegPos = 119, lEndPos = 121, lMaxLen = 2 });
            // Wide siType 96 column: lPrec 60 becomes lMaxLen 61, spanning 123 to 184, and the
            // next column starts at 186.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 20, szName = "EDIInfo1", siType = 96, lPrec = 60, lBegPos = 123, lEndPos = 184, lMaxLen = 61 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 21, szName = "EDIInfo2", siType = 96, lPrec = 60, lBegPos = 186, lEndPos = 247, lMaxLen = 61 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 22, szName = "EDIInfo3", siType = 96, lPrec = 60, lBegPos = 249, lEndPos = 310, lMaxLen = 61 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 23, szName = "EDIInfo4", siType = 96, lPrec = 10, lBegPos = 312, lEndPos = 323, lMaxLen = 11 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 24, szName = "EDIInfo5", siType = 96, lPrec = 30, lBegPos = 325, lEndPos = 356, lMaxLen = 31 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 25, szName = "EDIInfo6", siType = 96, lPrec = 30, lBegPos = 358, lEndPos = 389, lMaxLen = 31 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 26, szName = "OrthoClaims", siType = 2, lPrec = 5, lBegPos = 391, lEndPos = 399, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 27, szName = "PlanInitProcedure", siType = 96, lPrec = 7, lBegPos = 401, lEndPos = 409, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 28, szName = "PlanMonthProcedure", siType = 96, lPrec = 7, lBegPos = 411, lEndPos = 419, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 29, szName = "PlanQuarterProcedure", siType = 96, lPrec = 7, lBegPos = 421, lEndPos = 429, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 30, szName = "PlanManualProcedure", siType = 96, lPrec = 7, lBegPos = 431, lEndPos = 439, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 31, szName = "PlanFinalProcedure", siType = 96, lPrec = 7, lBegPos = 441, lEndPos = 449, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 32, szName = "OrthoEDI", siType = 2, lPrec = 5, lBegPos = 451, lEndPos = 459, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 33, szName = "PlanBiAnnualProcedur", siType = 96, lPrec = 7, lBegPos = 461, lEndPos = 469, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 34, szName = "DocType", siType = 2, lPrec = 5, lBegPos = 471, lEndPos = 479, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 35, szName = "MissingSymbol", siType = 96, lPrec = 6, lBegPos = 481, lEndPos = 488, lMaxLen = 7 });
            // siType 1 follows the same lPrec plus one rule as siType 96: lPrec 33 gives lMaxLen
            // 34, from 490 to 524, and the next column starts at 526.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 36, szName = "EDIContact", siType = 1, lPrec = 33, lBegPos = 490, lEndPos = 524, lMaxLen = 34 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 37, szName = "EDIPhone", siType = 1, lPrec = 10, lBegPos = 526, lEndPos = 537, lMaxLen = 11 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 38, szName = "StmtInclInsTrx", siType = 2, lPrec = 5, lBegPos = 539, lEndPos = 547, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 39, szName = "MaxRemote", siType = 2, lPrec = 5, lBegPos = 549, lEndPos = 557, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 40, szName = "SterilizeOuterCd", siType = 2, lPrec = 5, lBegPos = 559, lEndPos = 567, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 41, szName = "SterilizeInternalCd", siType = 2, lPrec = 5, lBegPos = 569, lEndPos = 577, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 42, szName = "SterilizeBatchLabels", siType = 2, lPrec = 5, lBegPos = 579, lEndPos = 587, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 43, szName = "LifeCycleBySterilize", siType = 2, lPrec = 5, lBegPos = 589, lEndPos = 597, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 44, szName = "UseSterilizeDefaults", siType = 2, lPrec = 5, lBegPos = 599, lEndPos = 607, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 45, szName = "MinLevelOption", siType = 2, lPrec = 5, lBegPos = 609, lEndPos = 617, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 46, szName = "RequireConsent", siType = 2, lPrec = 5, lBegPos = 619, lEndPos = 627, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 47, szName = "AuditLogging", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 48, szName = "DirtyDispWarning", siType = 2, lPrec = 5, lBegPos = 639, lEndPos = 647, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 49, szName = "BillStepInsurance", siType = 2, lPrec = 5, lBegPos = 649, lEndPos = 657, lMaxLen = 8 });
            // lPrec is 10 here, but lMaxLen stays 8 as for every other siType 2 entry. The span is
            // therefore 659 to 667, which shows the positions follow lMaxLen, not lPrec.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 50, szName = "OvernightUser", siType = 2, lPrec = 10, lBegPos = 659, lEndPos = 667, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 51, szName = "CheckClinMax", siType = 2, lPrec = 5, lBegPos = 669, lEndPos = 677, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 52, szName = "BillInProcTotal", siType = 2, lPrec = 5, lBegPos = 679, lEndPos = 687, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 53, szName = "UsePwdFunction", siType = 2, lPrec = 5, lBegPos = 689, lEndPos = 697, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 54, szName = "PwdFunctionName", siType = 96, lPrec = 50, lBegPos = 699, lEndPos = 750, lMaxLen = 51 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 55, szName = "DispWarnLocation", siType = 2, lPrec = 5, lBegPos = 752, lEndPos = 760, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 56, szName = "IndicatePtUnappr", siType = 2, lPrec = 5, lBegPos = 762, lEndPos = 770, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 57, szName = "ShowUserLogon", siType = 2, lPrec = 5, lBegPos = 772, lEndPos = 780, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 58, szName = "UseMulticast", siType = 2, lPrec = 5, lBegPos = 782, lEndPos = 790, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 59, szName = "MulticastPort", siType = 2, lPrec = 5, lBegPos = 792, lEndPos = 800, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 60, szName = "MulticastAddress", siType = 96, lPrec = 15, lBegPos = 802, lEndPos = 818, lMaxLen = 16 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 61, szName = "KeepQuote", siType = 2, lPrec = 5, lBegPos = 820, lEndPos = 828, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 62, szName = "LoadAllMaterials", siType = 2, lPrec = 5, lBegPos = 830, lEndPos = 838, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 63, szName = "UseCitrix", siType = 2, lPrec = 5, lBegPos = 840, lEndPos = 848, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 64, szName = "UseDiagCode", siType = 2, lPrec = 5, lBegPos = 850, lEndPos = 858, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 65, szName = "InvLeadTime", siType = 2, lPrec = 5, lBegPos = 860, lEndPos = 868, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 66, szName = "InvLeadUnit", siType = 2, lPrec = 5, lBegPos = 870, lEndPos = 878, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 67, szName = "InvProdSize", siType = 2, lPrec = 5, lBegPos = 880, lEndPos = 888, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 68, szName = "NoGuarWarn", siType = 2, lPrec = 5, lBegPos = 890, lEndPos = 898, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 69, szName = "NoGuarAge", siType = 2, lPrec = 5, lBegPos = 900, lEndPos = 908, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 70, szName = "InProcICharge", siType = 2, lPrec = 5, lBegPos = 910, lEndPos = 918, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 71, szName = "ApplyLimitOnPlanTxs", siType = 2, lPrec = 5, lBegPos = 920, lEndPos = 928, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 72, szName = "NewStnKey", siType = 1, lPrec = 51, lBegPos = 930, lEndPos = 982, lMaxLen = 52 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 73, szName = "RptAccessLogs", siType = 2, lPrec = 5, lBegPos = 984, lEndPos = 992, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 74, szName = "UsePreventiveCare", siType = 2, lPrec = 5, lBegPos = 994, lEndPos = 1002, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 75, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 1004, lEndPos = 1012, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 76, szName = "HygAgeCutoff", siType = 2, lPrec = 5, lBegPos = 1014, lEndPos = 1022, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 77, szName = "BlockSchRules", siType = 1, lPrec = 20, lBegPos = 1024, lEndPos = 1045, lMaxLen = 21 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 78, szName = "NoteStartTag", siType = 96, lPrec = 1, lBegPos = 1047, lEndPos = 1049, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 79, szName = "NoteTextTag", siType = 96, lPrec = 1, lBegPos = 1051, lEndPos = 1053, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 80, szName = "NoteEndTag", siType = 96, lPrec = 1, lBegPos = 1055, lEndPos = 1057, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 81, szName = "ApprovalLogs", siType = 2, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 82, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 83, szName = "RegVal3", siType = 96, lPrec = 10, lBegPos = 1079, lEndPos = 1090, lMaxLen = 11 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 84, szName = "RegVal4", siType = 96, lPrec = 10, lBegPos = 1092, lEndPos = 1103, lMaxLen = 11 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 85, szName = "EnforceBookingOrder", siType = 2, lPrec = 5, lBegPos = 1105, lEndPos = 1113, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 86, szName = "EncryptionMethod", siType = 2, lPrec = 5, lBegPos = 1115, lEndPos = 1123, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 87, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 1125, lEndPos = 1133, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 88, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 1135, lEndPos = 1142, lMaxLen = 7 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 89, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 1144, lEndPos = 1151, lMaxLen = 7 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 90, szName = "SoftModuleCnt", siType = 1, lPrec = 45, lBegPos = 1153, lEndPos = 1199, lMaxLen = 46 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 91, szName = "SoftModuleDel", siType = 96, lPrec = 10, lBegPos = 1201, lEndPos = 1212, lMaxLen = 11 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 92, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 1214, lEndPos = 1222, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 93, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 1224, lEndPos = 1231, lMaxLen = 7 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 94, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 1233, lEndPos = 1240, lMaxLen = 7 });
            // The longest column: lPrec 255 gives lMaxLen 256, occupying 1242 through 1498.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 95, szName = "AttnRequired", siType = 1, lPrec = 255, lBegPos = 1242, lEndPos = 1498, lMaxLen = 256 });
            // Another siType 2 entry with lPrec 10 and lMaxLen 8. It starts at 1500, two past the
            // previous column's end of 1498.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 96, szName = "LastSeqNo", siType = 2, lPrec = 10, lBegPos = 1500, lEndPos = 1508, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 97, szName = "FormRefCodesUnique", siType = 2, lPrec = 5, lBegPos = 1510, lEndPos = 1518, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 98, szName = "NEAVendorId", siType = 1, lPrec = 8, lBegPos = 1520, lEndPos = 1529, lMaxLen = 9 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 99, szName = "MsgEncryption", siType = 2, lPrec = 5, lBegPos = 1531, lEndPos = 1539, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 100, szName = "HiTechOverride", siType = 2, lPrec = 5, lBegPos = 1541, lEndPos = 1549, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 101, szName = "EMailNtfy", siType = 2, lPrec = 5, lBegPos = 1551, lEndPos = 1559, lMaxLen = 8 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 102, szName = "EMailCd", siType = 96, lPrec = 6, lBegPos = 1561, lEndPos = 1568, lMaxLen = 7 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 103, szName = "MaskCharacter", siType = 96, lPrec = 1, lBegPos = 1570, lEndPos = 1572, lMaxLen = 2 });
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 104, szName = "MaskClearTextLast", siType = 2, lPrec = 5, lBegPos = 1574, lEndPos = 1582, lMaxLen = 8 });
            // Last column, siColId 105, ending at 1592. The table descriptor's lRecSize of 1594 is
            // this end plus the same two-position step, and its siNumCol of 105 equals this id.
            // Adding or resizing a column means changing both.
            AXIUMOPT_col.Add(new stHdrOO4Ocol { siColId = 105, szName = "RestrictLoginAdmin", siType = 2, lPrec = 5, lBegPos = 1584, lEndPos = 1592, lMaxLen = 8 });

            // Stores the filled list in the property the local name hides. From here on the local
            // and the property refer to the same list object.
            this.AXIUMOPT_col = AXIUMOPT_col;
            // The index list is built the same way, with a local that hides the property.
            var AXIUMOPT_idx = new List<stHdrOO4Oindex>();
            // Single primary, unique index with one key field. siColIdxId {1} points at siColId 1
            // (RegVal1), and siFldsInKey must equal that array's length. lKeyLen 13 is two more
            // than that column's lMaxLen of 11. siIdxId is 1, while the entry sits at position 0
            // of the list.
            AXIUMOPT_idx.Add(new stHdrOO4Oindex { szTableName = "AXIUMOPT", siIdxId = 1, szName = "AXIUMOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } });

            // Stored before the table descriptor is built, so both properties are set by the time
            // the descriptor is given these lists.
            this.AXIUMOPT_idx = AXIUMOPT_idx;
            // siNumCol 105 and siNumIdx 1 mirror the counts of the two lists. siPrimaryIdx is 0
            // while the primary index's siIdxId is 1, and 0 matches that index's position in the
            // list. pColumn and pIndex are given the lists the two properties hold.
            AXIUMOPT_tab = new stHdrOO4Otbl { szTableName = "AXIUMOPT", siNumCol = 105, lRecSize = 1594, lBufSize = 1954, pColumn = AXIUMOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AXIUMOPT_idx };
        }
    }
}
