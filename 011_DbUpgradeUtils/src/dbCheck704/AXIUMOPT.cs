/*
 * Builds an in-memory description of the AXIUMOPT table: 104 column records, one primary index on
 * the first column, and a table header that ties them together. Every value is a literal set in
 * the constructor, so nothing is read from a database or file. GetTableDefn and the three
 * properties return the objects built there, unless a caller replaces them through the public
 * setters. Columns sit end to end in one record: each begins two positions after the previous one
 * ends and spans lMaxLen positions, which puts the 104th column's end at 1582 and the record size
 * at 1584. The column and index lists must exist before the header is built, because the header
 * stores references to both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    /// <summary>
    /// A fully populated schema object: once the constructor returns, all three properties are
    /// non-null, and the header's pColumn and pIndex point at the same list objects as AXIUMOPT_col
    /// and AXIUMOPT_idx.
    /// </summary>
    public class AXIUMOPT {
        /// <summary>
        /// Columns in siColId order 1 through 104, matching the header's siNumCol. The table
        /// header's pColumn refers to this same list, so adding or removing entries also changes
        /// what the header describes, while siNumCol stays at 104.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUMOPT_col { get; set; }
        /// <summary>
        /// Holds the single primary index. The header's pIndex refers to this same list, and the
        /// header's siNumIdx is fixed at 1, so adding an index here also means updating that count.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUMOPT_idx { get; set; }
        /// <summary>
        /// Header record built last in the constructor. It holds the table name, column and index
        /// counts, record and buffer sizes, and references to the two lists above.
        /// </summary>
        public stHdrOO4Otbl AXIUMOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever AXIUMOPT_tab currently holds. After construction that is the header
        /// built at the end of the constructor. If a caller has assigned AXIUMOPT_tab through its
        /// public setter, that new value is returned instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return AXIUMOPT_tab;
        }

        /// <summary>
        /// Fills three things in a fixed order: the column list, then the index list, then the
        /// header. The header comes last because it copies the AXIUMOPT_col and AXIUMOPT_idx
        /// references; building it earlier would store null for pColumn and pIndex.
        /// </summary>
        public AXIUMOPT() {
            // Columns are added in ascending siColId with no gaps. Every position below follows
            // from the previous entry's lEndPos plus 2, so inserting or widening a column means
            // shifting lBegPos and lEndPos of every later column as well as the header's lRecSize.
            List<stHdrOO4Ocol> colList = new List<stHdrOO4Ocol>();
            // Column 1 is the only key column of the primary index built below. It starts the
            // record at position 0 and, with lMaxLen 11, ends at 0 + 11 = 11. For siType 96 and
            // siType 1 entries in this list, lMaxLen is lPrec plus one: 10 + 1 = 11 here.
            colList.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "RegVal1",
                siType = 96,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 11,
                lMaxLen = 11
            });
            // Shows the spacing rule used throughout: lBegPos 13 is the previous lEndPos 11 plus
            // 2. lEndPos is lBegPos plus lMaxLen, so 13 + 11 = 24.
            colList.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "RegVal2",
                siType = 96,
                lPrec = 10,
                lBegPos = 13,
                lEndPos = 24,
                lMaxLen = 11
            });
            // First siType 2 entry. Every siType 2 column in this list has lMaxLen 8, whatever its
            // lPrec, so it ends at 26 + 8 = 34 and the next column begins at 36.
            colList.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "TerminalType",
                siType = 2,
                lPrec = 5,
                lBegPos = 26,
                lEndPos = 34,
                lMaxLen = 8
            });
            // Width follows lPrec: 24 + 1 gives lMaxLen 25, so the column runs from 36 to 36 + 25
            // = 61.
            colList.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "EnvVarName",
                siType = 96,
                lPrec = 24,
                lBegPos = 36,
                lEndPos = 61,
                lMaxLen = 25
            });
            // Starts a run of fifteen lPrec-1 columns, ids 5 to 19. Each has lMaxLen 2, so with
            // the 2-position gap every one begins 4 positions after the last: 63, 67, 71 and so on
            // up to 119.
            colList.Add(new stHdrOO4Ocol {
                siColId = 5,
                szName = "AntBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 63,
                lEndPos = 65,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 6,
                szName = "AntDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 67,
                lEndPos = 69,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 7,
                szName = "AntOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 71,
                lEndPos = 73,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 8,
                szName = "AntMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 75,
                lEndPos = 77,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 9,
                szName = "AntLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 79,
                lEndPos = 81,
                lMaxLen = 2
            });
            // The run continues unchanged here: 79 + 2 + 2 = 83 gives lBegPos 83 and lEndPos 85.
            colList.Add(new stHdrOO4Ocol {
                siColId = 10,
                szName = "BicBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 83,
                lEndPos = 85,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 11,
                szName = "BicDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 87,
                lEndPos = 89,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 12,
                szName = "BicOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 91,
                lEndPos = 93,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 13,
                szName = "BicMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 95,
                lEndPos = 97,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 14,
                szName = "BicLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 99,
                lEndPos = 101,
                lMaxLen = 2
            });
            // Mesial and lingual columns follow the same 4-position stride. After MolLingual ends
            // at 121, the next column begins at 123.
            colList.Add(new stHdrOO4Ocol {
                siColId = 15,
                szName = "MolBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 103,
                lEndPos = 105,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 16,
                szName = "MolDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 107,
                lEndPos = 109,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 17,
                szName = "MolOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 111,
                lEndPos = 113,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 18,
                szName = "MolMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 115,
                lEndPos = 117,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 19,
                szName = "MolLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 119,
                lEndPos = 121,
                lMaxLen = 2
            });
            // First of three lPrec-60 columns: lMaxLen 61, so 123 + 61 = 184. The next begins at
            // 186.
            colList.Add(new stHdrOO4Ocol {
                siColId = 20,
                szName = "EDIInfo1",
                siType = 96,
                lPrec = 60,
                lBegPos = 123,
                lEndPos = 184,
                lMaxLen = 61
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 21,
                szName = "EDIInfo2",
                siType = 96,
                lPrec = 60,
                lBegPos = 186,
                lEndPos = 247,
                lMaxLen = 61
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 22,
                szName = "EDIInfo3",
                siType = 96,
                lPrec = 60,
                lBegPos = 249,
                lEndPos = 310,
                lMaxLen = 61
            });
            // Narrower than its neighbours: lPrec 10 gives lMaxLen 11, so this column spans 312 to
            // 323. The two entries after it return to lPrec 30 and lMaxLen 31.
            colList.Add(new stHdrOO4Ocol {
                siColId = 23,
                szName = "EDIInfo4",
                siType = 96,
                lPrec = 10,
                lBegPos = 312,
                lEndPos = 323,
                lMaxLen = 11
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 24,
                szName = "EDIInfo5",
                siType = 96,
                lPrec = 30,
                lBegPos = 325,
                lEndPos = 356,
                lMaxLen = 31
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 25,
                szName = "EDIInfo6",
                siType = 96,
                lPrec = 30,
                lBegPos = 358,
                lEndPos = 389,
                lMaxLen = 31
            });
            // siType 2 again with lMaxLen 8: 391 + 8 = 399. Five lPrec-7 columns follow, each 8
            // wide, at 401, 411, 421, 431 and 441.
            colList.Add(new stHdrOO4Ocol {
                siColId = 26,
                szName = "OrthoClaims",
                siType = 2,
                lPrec = 5,
                lBegPos = 391,
                lEndPos = 399,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 27,
                szName = "PlanInitProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 401,
                lEndPos = 409,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 28,
                szName = "PlanMonthProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 411,
                lEndPos = 419,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 29,
                szName = "PlanQuarterProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 421,
                lEndPos = 429,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 30,
                szName = "PlanManualProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 431,
                lEndPos = 439,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 31,
                szName = "PlanFinalProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 441,
                lEndPos = 449,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 32,
                szName = "OrthoEDI",
                siType = 2,
                lPrec = 5,
                lBegPos = 451,
                lEndPos = 459,
                lMaxLen = 8
            });
            // The name string is exactly 20 characters. No szName in this list is longer than
            // that; PlanQuarterProcedure and SterilizeBatchLabels are also 20. Any match by name
            // must use this exact spelling.
            colList.Add(new stHdrOO4Ocol {
                siColId = 33,
                szName = "PlanBiAnnualProcedur",
                siType = 96,
                lPrec = 7,
                lBegPos = 461,
                lEndPos = 469,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 34,
                szName = "DocType",
                siType = 2,
                lPrec = 5,
                lBegPos = 471,
                lEndPos = 479,
                lMaxLen = 8
            });
            // lPrec 6 gives lMaxLen 7, so the column spans 481 to 488. The 2-position gap then
            // puts the next column at 490.
            colList.Add(new stHdrOO4Ocol {
                siColId = 35,
                szName = "MissingSymbol",
                siType = 96,
                lPrec = 6,
                lBegPos = 481,
                lEndPos = 488,
                lMaxLen = 7
            });
            // First siType 1 column. It follows the same lPrec + 1 width rule as siType 96: 33 + 1
            // = 34, ending at 490 + 34 = 524.
            colList.Add(new stHdrOO4Ocol {
                siColId = 36,
                szName = "EDIContact",
                siType = 1,
                lPrec = 33,
                lBegPos = 490,
                lEndPos = 524,
                lMaxLen = 34
            });
            // siType 1 with lPrec 10: lMaxLen 11, so 526 + 11 = 537.
            colList.Add(new stHdrOO4Ocol {
                siColId = 37,
                szName = "EDIPhone",
                siType = 1,
                lPrec = 10,
                lBegPos = 526,
                lEndPos = 537,
                lMaxLen = 11
            });
            // Begins a long stretch of siType 2 columns, ids 38 to 53. Each is 8 wide with a
            // 2-position gap, so each begins 10 after the previous one: 539, 549, 559 and so on.
            colList.Add(new stHdrOO4Ocol {
                siColId = 38,
                szName = "StmtInclInsTrx",
                siType = 2,
                lPrec = 5,
                lBegPos = 539,
                lEndPos = 547,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 39,
                szName = "MaxRemote",
                siType = 2,
                lPrec = 5,
                lBegPos = 549,
                lEndPos = 557,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 40,
                szName = "SterilizeOuterCd",
                siType = 2,
                lPrec = 5,
                lBegPos = 559,
                lEndPos = 567,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 41,
                szName = "SterilizeInternalCd",
                siType = 2,
                lPrec = 5,
                lBegPos = 569,
                lEndPos = 577,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 42,
                szName = "SterilizeBatchLabels",
                siType = 2,
                lPrec = 5,
                lBegPos = 579,
                lEndPos = 587,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 43,
                szName = "LifeCycleBySterilize",
                siType = 2,
                lPrec = 5,
                lBegPos = 589,
                lEndPos = 597,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 44,
                szName = "UseSterilizeDefaults",
                siType = 2,
                lPrec = 5,
                lBegPos = 599,
                lEndPos = 607,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 45,
                szName = "MinLevelOption",
                siType = 2,
                lPrec = 5,
                lBegPos = 609,
                lEndPos = 617,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 46,
                szName = "RequireConsent",
                siType = 2,
                lPrec = 5,
                lBegPos = 619,
                lEndPos = 627,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 47,
                szName = "AuditLogging",
                siType = 2,
                lPrec = 5,
                lBegPos = 629,
                lEndPos = 637,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 48,
                szName = "DirtyDispWarning",
                siType = 2,
                lPrec = 5,
                lBegPos = 639,
                lEndPos = 647,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 49,
                szName = "BillStepInsurance",
                siType = 2,
                lPrec = 5,
                lBegPos = 649,
                lEndPos = 657,
                lMaxLen = 8
            });
            // Unlike most siType 2 entries, lPrec is 10 here, yet lMaxLen stays 8. The width and
            // the next offset therefore do not change: 659 + 8 = 667, and the next column starts
            // at 669.
            colList.Add(new stHdrOO4Ocol {
                siColId = 50,
                szName = "OvernightUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 659,
                lEndPos = 667,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 51,
                szName = "CheckClinMax",
                siType = 2,
                lPrec = 5,
                lBegPos = 669,
                lEndPos = 677,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 52,
                szName = "BillInProcTotal",
                siType = 2,
                lPrec = 5,
                lBegPos = 679,
                lEndPos = 687,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 53,
                szName = "UsePwdFunction",
                siType = 2,
                lPrec = 5,
                lBegPos = 689,
                lEndPos = 697,
                lMaxLen = 8
            });
            // lPrec 50 gives lMaxLen 51, so this column spans 699 to 699 + 51 = 750. That breaks
            // the 10-step rhythm of the surrounding siType 2 columns, and the next one starts at
            // 752.
            colList.Add(new stHdrOO4Ocol {
                siColId = 54,
                szName = "PwdFunctionName",
                siType = 96,
                lPrec = 50,
                lBegPos = 699,
                lEndPos = 750,
                lMaxLen = 51
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 55,
                szName = "DispWarnLocation",
                siType = 2,
                lPrec = 5,
                lBegPos = 752,
                lEndPos = 760,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 56,
                szName = "IndicatePtUnappr",
                siType = 2,
                lPrec = 5,
                lBegPos = 762,
                lEndPos = 770,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 57,
                szName = "ShowUserLogon",
                siType = 2,
                lPrec = 5,
                lBegPos = 772,
                lEndPos = 780,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 58,
                szName = "UseMulticast",
                siType = 2,
                lPrec = 5,
                lBegPos = 782,
                lEndPos = 790,
                lMaxLen = 8
            });
            // siType 2, 8 wide, from 792 to 800. The following lPrec-15 column then takes 16
            // positions, from 802 to 818.
            colList.Add(new stHdrOO4Ocol {
                siColId = 59,
                szName = "MulticastPort",
                siType = 2,
                lPrec = 5,
                lBegPos = 792,
                lEndPos = 800,
                lMaxLen = 8
            });
            // lPrec 15 gives lMaxLen 16: 802 + 16 = 818.
            colList.Add(new stHdrOO4Ocol {
                siColId = 60,
                szName = "MulticastAddress",
                siType = 96,
                lPrec = 15,
                lBegPos = 802,
                lEndPos = 818,
                lMaxLen = 16
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 61,
                szName = "KeepQuote",
                siType = 2,
                lPrec = 5,
                lBegPos = 820,
                lEndPos = 828,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 62,
                szName = "LoadAllMaterials",
                siType = 2,
                lPrec = 5,
                lBegPos = 830,
                lEndPos = 838,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 63,
                szName = "UseCitrix",
                siType = 2,
                lPrec = 5,
                lBegPos = 840,
                lEndPos = 848,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 64,
                szName = "UseDiagCode",
                siType = 2,
                lPrec = 5,
                lBegPos = 850,
                lEndPos = 858,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 65,
                szName = "InvLeadTime",
                siType = 2,
                lPrec = 5,
                lBegPos = 860,
                lEndPos = 868,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 66,
                szName = "InvLeadUnit",
                siType = 2,
                lPrec = 5,
                lBegPos = 870,
                lEndPos = 878,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 67,
                szName = "InvProdSize",
                siType = 2,
                lPrec = 5,
                lBegPos = 880,
                lEndPos = 888,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 68,
                szName = "NoGuarWarn",
                siType = 2,
                lPrec = 5,
                lBegPos = 890,
                lEndPos = 898,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 69,
                szName = "NoGuarAge",
                siType = 2,
                lPrec = 5,
                lBegPos = 900,
                lEndPos = 908,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 70,
                szName = "InProcICharge",
                siType = 2,
                lPrec = 5,
                lBegPos = 910,
                lEndPos = 918,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 71,
                szName = "ApplyLimitOnPlanTxs",
                siType = 2,
                lPrec = 5,
                lBegPos = 920,
                lEndPos = 928,
                lMaxLen = 8
            });
            // siType 1 with lPrec 51 and lMaxLen 52: 930 + 52 = 982. The siType 2 columns after it
            // resume the 10-step spacing at 984.
            colList.Add(new stHdrOO4Ocol {
                siColId = 72,
                szName = "NewStnKey",
                siType = 1,
                lPrec = 51,
                lBegPos = 930,
                lEndPos = 982,
                lMaxLen = 52
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 73,
                szName = "RptAccessLogs",
                siType = 2,
                lPrec = 5,
                lBegPos = 984,
                lEndPos = 992,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 74,
                szName = "UsePreventiveCare",
                siType = 2,
                lPrec = 5,
                lBegPos = 994,
                lEndPos = 1002,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 75,
                szName = "UseSharedChairs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1004,
                lEndPos = 1012,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 76,
                szName = "HygAgeCutoff",
                siType = 2,
                lPrec = 5,
                lBegPos = 1014,
                lEndPos = 1022,
                lMaxLen = 8
            });
            // siType 1 with lPrec 20 and lMaxLen 21, spanning 1024 to 1045. Three lPrec-1 columns
            // follow at 1047, 1051 and 1055.
            colList.Add(new stHdrOO4Ocol {
                siColId = 77,
                szName = "BlockSchRules",
                siType = 1,
                lPrec = 20,
                lBegPos = 1024,
                lEndPos = 1045,
                lMaxLen = 21
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 78,
                szName = "NoteStartTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1047,
                lEndPos = 1049,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 79,
                szName = "NoteTextTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1051,
                lEndPos = 1053,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 80,
                szName = "NoteEndTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1055,
                lEndPos = 1057,
                lMaxLen = 2
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 81,
                szName = "ApprovalLogs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1059,
                lEndPos = 1067,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 82,
                szName = "ICDType",
                siType = 2,
                lPrec = 5,
                lBegPos = 1069,
                lEndPos = 1077,
                lMaxLen = 8
            });
            // RegVal3 and RegVal4 share RegVal1's lPrec 10 and lMaxLen 11 but sit near the end of
            // the record, at 1079 and 1092. Only RegVal1 is a key column in the index below.
            colList.Add(new stHdrOO4Ocol {
                siColId = 83,
                szName = "RegVal3",
                siType = 96,
                lPrec = 10,
                lBegPos = 1079,
                lEndPos = 1090,
                lMaxLen = 11
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 84,
                szName = "RegVal4",
                siType = 96,
                lPrec = 10,
                lBegPos = 1092,
                lEndPos = 1103,
                lMaxLen = 11
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 85,
                szName = "EnforceBookingOrder",
                siType = 2,
                lPrec = 5,
                lBegPos = 1105,
                lEndPos = 1113,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 86,
                szName = "EncryptionMethod",
                siType = 2,
                lPrec = 5,
                lBegPos = 1115,
                lEndPos = 1123,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 87,
                szName = "EDIUnderPayMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 1125,
                lEndPos = 1133,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 88,
                szName = "EDIPmtCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 1135,
                lEndPos = 1142,
                lMaxLen = 7
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 89,
                szName = "EDIEFTCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 1144,
                lEndPos = 1151,
                lMaxLen = 7
            });
            // siType 1 with lPrec 45: 1153 + 46 = 1199. The next column starts at 1201.
            colList.Add(new stHdrOO4Ocol {
                siColId = 90,
                szName = "SoftModuleCnt",
                siType = 1,
                lPrec = 45,
                lBegPos = 1153,
                lEndPos = 1199,
                lMaxLen = 46
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 91,
                szName = "SoftModuleDel",
                siType = 96,
                lPrec = 10,
                lBegPos = 1201,
                lEndPos = 1212,
                lMaxLen = 11
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 92,
                szName = "EDIOverPayMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 1214,
                lEndPos = 1222,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 93,
                szName = "DefaultDBAdjust",
                siType = 96,
                lPrec = 6,
                lBegPos = 1224,
                lEndPos = 1231,
                lMaxLen = 7
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 94,
                szName = "DefaultCRAdjust",
                siType = 96,
                lPrec = 6,
                lBegPos = 1233,
                lEndPos = 1240,
                lMaxLen = 7
            });
            // The widest column in the list: lPrec 255 and lMaxLen 256, spanning 1242 to 1242 +
            // 256 = 1498.
            colList.Add(new stHdrOO4Ocol {
                siColId = 95,
                szName = "AttnRequired",
                siType = 1,
                lPrec = 255,
                lBegPos = 1242,
                lEndPos = 1498,
                lMaxLen = 256
            });
            // Another siType 2 entry whose lPrec of 10 still yields lMaxLen 8: 1500 + 8 = 1508.
            colList.Add(new stHdrOO4Ocol {
                siColId = 96,
                szName = "LastSeqNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 1500,
                lEndPos = 1508,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 97,
                szName = "FormRefCodesUnique",
                siType = 2,
                lPrec = 5,
                lBegPos = 1510,
                lEndPos = 1518,
                lMaxLen = 8
            });
            // siType 1 with lPrec 8 and lMaxLen 9: 1520 + 9 = 1529.
            colList.Add(new stHdrOO4Ocol {
                siColId = 98,
                szName = "NEAVendorId",
                siType = 1,
                lPrec = 8,
                lBegPos = 1520,
                lEndPos = 1529,
                lMaxLen = 9
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 99,
                szName = "MsgEncryption",
                siType = 2,
                lPrec = 5,
                lBegPos = 1531,
                lEndPos = 1539,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 100,
                szName = "HiTechOverride",
                siType = 2,
                lPrec = 5,
                lBegPos = 1541,
                lEndPos = 1549,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 101,
                szName = "EMailNtfy",
                siType = 2,
                lPrec = 5,
                lBegPos = 1551,
                lEndPos = 1559,
                lMaxLen = 8
            });
            colList.Add(new stHdrOO4Ocol {
                siColId = 102,
                szName = "EMailCd",
                siType = 96,
                lPrec = 6,
                lBegPos = 1561,
                lEndPos = 1568,
                lMaxLen = 7
            });
            // lPrec 1 gives lMaxLen 2, spanning 1570 to 1572. That places the final column at
            // 1574.
            colList.Add(new stHdrOO4Ocol {
                siColId = 103,
                szName = "MaskCharacter",
                siType = 96,
                lPrec = 1,
                lBegPos = 1570,
                lEndPos = 1572,
                lMaxLen = 2
            });
            // Last column, id 104. It ends at 1574 + 8 = 1582, and adding the usual 2-position gap
            // gives 1584, the lRecSize set in the header below.
            colList.Add(new stHdrOO4Ocol {
                siColId = 104,
                szName = "MaskClearTextLast",
                siType = 2,
                lPrec = 5,
                lBegPos = 1574,
                lEndPos = 1582,
                lMaxLen = 8
            });
            // Stores the list reference itself. The header built below receives this same
            // reference for pColumn.
            AXIUMOPT_col = colList;

            // Only one index is defined. Its fields must agree with the column list: siColIdxId
            // names siColId values, and siFldsInKey counts them.
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // Primary and unique, over one column. siFldsInKey 1 matches the one-element
            // siColIdxId array, which refers to siColId 1; the two must change together. lKeyLen
            // 13 equals column 1's lMaxLen of 11 plus 2, the same step that separates each
            // column's end from the next column's begin.
            idxList.Add(new stHdrOO4Oindex {
                szTableName = "AXIUMOPT",
                siIdxId = 1,
                szName = "AXIUMOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] {
                    1
                }
            });
            // The header built next receives this same list reference for pIndex.
            AXIUMOPT_idx = idxList;

            // siNumCol 104 and siNumIdx 1 are literals, not counts taken from the lists. lRecSize
            // 1584 is the last column's lEndPos of 1582 plus 2. lBufSize 1938 is not derived from
            // the columns here, so resizing columns leaves it unchanged. siPrimaryIdx 0 matches
            // the primary index's position in AXIUMOPT_idx, not its siIdxId of 1.
            AXIUMOPT_tab = new stHdrOO4Otbl {
                szTableName = "AXIUMOPT",
                siNumCol = 104,
                lRecSize = 1584,
                lBufSize = 1938,
                pColumn = AXIUMOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXIUMOPT_idx
            };
        }
    }
}
