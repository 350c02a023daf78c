/*
 * Describes the AXIUMOPT table as in-memory metadata. The constructor fills three things: a list
 * of 104 column definitions, a list holding one primary index over the first column, and a table
 * header whose pColumn and pIndex are set from those two lists. GetTableDefn hands out the header,
 * and the public properties expose the column list, the index list and the header itself. Every
 * value is a literal, and the constructor takes no arguments and reads no database. The positions
 * follow a fixed pattern: each column ends at lBegPos plus lMaxLen, the next starts two positions
 * later, and the record size closes that pattern after the last column.
 */
using System.Collections.Generic;
using System.Data.Odbc;

using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each new instance builds its own column list, index list and header in the constructor.
    /// Changes made through one instance's properties therefore do not reach another instance.
    /// </summary>
    public class AXIUMOPT
    {


        /// <summary>
        /// Returns whatever AXIUMOPT_tab holds at the time of the call. After construction that is
        /// the header assembled at the end of the constructor, but the property has a public
        /// setter, so code that assigns it changes what this method returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AXIUMOPT_tab;
        }

        /// <summary>
        /// Index definitions; after construction this is the list that the header's pIndex was set
        /// from, holding the single primary-key entry. Assigning a new list here later does not
        /// update pIndex, which keeps the earlier reference.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUMOPT_idx { get; set; }
        /// <summary>
        /// Column definitions in siColId order, 1 through 104; the header's pColumn was set from
        /// this list. Adding or removing entries through this list changes what pColumn sees. The
        /// header's siNumCol and lRecSize are plain numbers and will not follow such changes.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUMOPT_col { get; set; }
        /// <summary>
        /// Header holding the table name, counts, sizes and both lists; filled by the last
        /// assignment in the constructor and returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl AXIUMOPT_tab { get; set; }


        /// <summary>
        /// Builds the columns first, then the indexes, then the header. The header has to come last
        /// because it reads AXIUMOPT_col and AXIUMOPT_idx, which are still null until their lists
        /// are assigned. Moving the header block earlier would leave pColumn and pIndex null.
        /// </summary>
        public AXIUMOPT()
        {
            // Entries are added in siColId order, and each lBegPos is the previous lEndPos plus 2.
            // Inserting a column in the middle means renumbering every later siColId, shifting
            // every later lBegPos and lEndPos, then updating siNumCol and lRecSize on the header.
            List<stHdrOO4Ocol> defCols = new List<stHdrOO4Ocol>();

            // The first column starts at position 0; with lMaxLen 11 its lEndPos is 0 + 11 = 11,
            // and RegVal2 then begins at 11 + 2 = 13. For siType 96 entries lMaxLen is lPrec plus
            // one, here 10 + 1 = 11. This is the column the primary index refers to.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "RegVal1",
                siType = 96,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 11,
                lMaxLen = 11
            });

            // Same size as RegVal1, shifted along: it begins at 13 and ends at 13 + 11 = 24, so
            // the next column begins at 26.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "RegVal2",
                siType = 96,
                lPrec = 10,
                lBegPos = 13,
                lEndPos = 24,
                lMaxLen = 11
            });

            // First siType 2 entry: lMaxLen is 8 even though lPrec is 5, so the span is 26 to 26 +
            // 8 = 34. Every siType 2 column in this list uses lMaxLen 8, whether its lPrec is 5 or
            // 10.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "TerminalType",
                siType = 2,
                lPrec = 5,
                lBegPos = 26,
                lEndPos = 34,
                lMaxLen = 8
            });

            // lPrec 24 gives lMaxLen 25 under the siType 96 rule; 36 + 25 = 61, leaving 63 as the
            // next start.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "EnvVarName",
                siType = 96,
                lPrec = 24,
                lBegPos = 36,
                lEndPos = 61,
                lMaxLen = 25
            });

            // Starts a run of fifteen one-character entries, ids 5 through 19, each with lPrec 1
            // and lMaxLen 2. Each takes 2 positions plus the 2-position gap, so their starts step
            // by 4: 63, 67, 71 and so on, up to 119 for id 19.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "AntBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 63,
                lEndPos = 65,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "AntDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 67,
                lEndPos = 69,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "AntOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 71,
                lEndPos = 73,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "AntMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 75,
                lEndPos = 77,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "AntLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 79,
                lEndPos = 81,
                lMaxLen = 2
            });

            // Second group of five one-character entries. 83 is 81 + 2, continuing the step of 4
            // from the previous group with no extra spacing between groups.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "BicBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 83,
                lEndPos = 85,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "BicDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 87,
                lEndPos = 89,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "BicOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 91,
                lEndPos = 93,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "BicMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 95,
                lEndPos = 97,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "BicLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 99,
                lEndPos = 101,
                lMaxLen = 2
            });

            // Third group; it starts at 103 = 101 + 2. The run ends at id 19, whose lEndPos 121
            // sets the next start at 123.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "MolBuccal",
                siType = 96,
                lPrec = 1,
                lBegPos = 103,
                lEndPos = 105,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "MolDistal",
                siType = 96,
                lPrec = 1,
                lBegPos = 107,
                lEndPos = 109,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "MolOcclusal",
                siType = 96,
                lPrec = 1,
                lBegPos = 111,
                lEndPos = 113,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = "MolMesial",
                siType = 96,
                lPrec = 1,
                lBegPos = 115,
                lEndPos = 117,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = "MolLingual",
                siType = 96,
                lPrec = 1,
                lBegPos = 119,
                lEndPos = 121,
                lMaxLen = 2
            });

            // lPrec 60 gives lMaxLen 61, so this entry spans 123 to 184 and the next begins at
            // 186. Ids 20 to 22 share this size, each starting 63 positions after the previous one
            // (61 + 2): 123, 186, 249.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = "EDIInfo1",
                siType = 96,
                lPrec = 60,
                lBegPos = 123,
                lEndPos = 184,
                lMaxLen = 61
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 21,
                szName = "EDIInfo2",
                siType = 96,
                lPrec = 60,
                lBegPos = 186,
                lEndPos = 247,
                lMaxLen = 61
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 22,
                szName = "EDIInfo3",
                siType = 96,
                lPrec = 60,
                lBegPos = 249,
                lEndPos = 310,
                lMaxLen = 61
            });

            // Shorter than its neighbours, with lPrec 10 and lMaxLen 11, spanning 312 to 323. The
            // lengths in this group differ, so each position has to be computed from the entry
            // before it rather than from a fixed stride.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 23,
                szName = "EDIInfo4",
                siType = 96,
                lPrec = 10,
                lBegPos = 312,
                lEndPos = 323,
                lMaxLen = 11
            });

            // lPrec 30 and lMaxLen 31 give 325 + 31 = 356, so the next start is 358.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 24,
                szName = "EDIInfo5",
                siType = 96,
                lPrec = 30,
                lBegPos = 325,
                lEndPos = 356,
                lMaxLen = 31
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 25,
                szName = "EDIInfo6",
                siType = 96,
                lPrec = 30,
                lBegPos = 358,
                lEndPos = 389,
                lMaxLen = 31
            });

            // A siType 2 entry after the run of text entries still keeps lMaxLen 8, spanning 391
            // to 399.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 26,
                szName = "OrthoClaims",
                siType = 2,
                lPrec = 5,
                lBegPos = 391,
                lEndPos = 399,
                lMaxLen = 8
            });

            // Ids 27 to 31 are lPrec 7 entries with lMaxLen 8, so each span is 8 long and their
            // starts step by 10: 401, 411, 421, 431, 441.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 27,
                szName = "PlanInitProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 401,
                lEndPos = 409,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 28,
                szName = "PlanMonthProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 411,
                lEndPos = 419,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 29,
                szName = "PlanQuarterProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 421,
                lEndPos = 429,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 30,
                szName = "PlanManualProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 431,
                lEndPos = 439,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 31,
                szName = "PlanFinalProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 441,
                lEndPos = 449,
                lMaxLen = 8
            });

            // A siType 2 entry between two lPrec 7 entries. Both kinds have lMaxLen 8, so the
            // stride of 10 continues unchanged through 451 and 461.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 32,
                szName = "OrthoEDI",
                siType = 2,
                lPrec = 5,
                lBegPos = 451,
                lEndPos = 459,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 33,
                szName = "PlanBiAnnualProcedur",
                siType = 96,
                lPrec = 7,
                lBegPos = 461,
                lEndPos = 469,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 34,
                szName = "DocType",
                siType = 2,
                lPrec = 5,
                lBegPos = 471,
                lEndPos = 479,
                lMaxLen = 8
            });

            // lPrec 6 gives lMaxLen 7, spanning 481 to 488.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 35,
                szName = "MissingSymbol",
                siType = 96,
                lPrec = 6,
                lBegPos = 481,
                lEndPos = 488,
                lMaxLen = 7
            });

            // First siType 1 entry. As with siType 96, its lMaxLen is lPrec plus one, 33 + 1 = 34,
            // so it spans 490 to 524. The same rule holds for every siType 1 column below.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 36,
                szName = "EDIContact",
                siType = 1,
                lPrec = 33,
                lBegPos = 490,
                lEndPos = 524,
                lMaxLen = 34
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 37,
                szName = "EDIPhone",
                siType = 1,
                lPrec = 10,
                lBegPos = 526,
                lEndPos = 537,
                lMaxLen = 11
            });

            // Ids 38 through 53 are all siType 2 with lMaxLen 8, so their starts step by 10 from
            // 539 and reach 539 + 15 × 10 = 689 at id 53.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 38,
                szName = "StmtInclInsTrx",
                siType = 2,
                lPrec = 5,
                lBegPos = 539,
                lEndPos = 547,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 39,
                szName = "MaxRemote",
                siType = 2,
                lPrec = 5,
                lBegPos = 549,
                lEndPos = 557,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 40,
                szName = "SterilizeOuterCd",
                siType = 2,
                lPrec = 5,
                lBegPos = 559,
                lEndPos = 567,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 41,
                szName = "SterilizeInternalCd",
                siType = 2,
                lPrec = 5,
                lBegPos = 569,
                lEndPos = 577,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 42,
                szName = "SterilizeBatchLabels",
                siType = 2,
                lPrec = 5,
                lBegPos = 579,
                lEndPos = 587,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 43,
                szName = "LifeCycleBySterilize",
                siType = 2,
                lPrec = 5,
                lBegPos = 589,
                lEndPos = 597,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 44,
                szName = "UseSterilizeDefaults",
                siType = 2,
                lPrec = 5,
                lBegPos = 599,
                lEndPos = 607,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 45,
                szName = "MinLevelOption",
                siType = 2,
                lPrec = 5,
                lBegPos = 609,
                lEndPos = 617,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 46,
                szName = "RequireConsent",
                siType = 2,
                lPrec = 5,
                lBegPos = 619,
                lEndPos = 627,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 47,
                szName = "AuditLogging",
                siType = 2,
                lPrec = 5,
                lBegPos = 629,
                lEndPos = 637,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 48,
                szName = "DirtyDispWarning",
                siType = 2,
                lPrec = 5,
                lBegPos = 639,
                lEndPos = 647,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 49,
                szName = "BillStepInsurance",
                siType = 2,
                lPrec = 5,
                lBegPos = 649,
                lEndPos = 657,
                lMaxLen = 8
            });

            // lPrec is 10 here, twice that of its neighbours, yet lMaxLen stays 8 and the span is
            // 659 to 667. Changing lPrec alone does not move any position.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 50,
                szName = "OvernightUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 659,
                lEndPos = 667,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 51,
                szName = "CheckClinMax",
                siType = 2,
                lPrec = 5,
                lBegPos = 669,
                lEndPos = 677,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 52,
                szName = "BillInProcTotal",
                siType = 2,
                lPrec = 5,
                lBegPos = 679,
                lEndPos = 687,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 53,
                szName = "UsePwdFunction",
                siType = 2,
                lPrec = 5,
                lBegPos = 689,
                lEndPos = 697,
                lMaxLen = 8
            });

            // lPrec 50 and lMaxLen 51 give 699 + 51 = 750; the stride-10 run of siType 2 entries
            // resumes at 752.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 54,
                szName = "PwdFunctionName",
                siType = 96,
                lPrec = 50,
                lBegPos = 699,
                lEndPos = 750,
                lMaxLen = 51
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 55,
                szName = "DispWarnLocation",
                siType = 2,
                lPrec = 5,
                lBegPos = 752,
                lEndPos = 760,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 56,
                szName = "IndicatePtUnappr",
                siType = 2,
                lPrec = 5,
                lBegPos = 762,
                lEndPos = 770,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 57,
                szName = "ShowUserLogon",
                siType = 2,
                lPrec = 5,
                lBegPos = 772,
                lEndPos = 780,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 58,
                szName = "UseMulticast",
                siType = 2,
                lPrec = 5,
                lBegPos = 782,
                lEndPos = 790,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 59,
                szName = "MulticastPort",
                siType = 2,
                lPrec = 5,
                lBegPos = 792,
                lEndPos = 800,
                lMaxLen = 8
            });

            // lPrec 15 gives lMaxLen 16, spanning 802 to 818, so the next start is 820.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 60,
                szName = "MulticastAddress",
                siType = 96,
                lPrec = 15,
                lBegPos = 802,
                lEndPos = 818,
                lMaxLen = 16
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 61,
                szName = "KeepQuote",
                siType = 2,
                lPrec = 5,
                lBegPos = 820,
                lEndPos = 828,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 62,
                szName = "LoadAllMaterials",
                siType = 2,
                lPrec = 5,
                lBegPos = 830,
                lEndPos = 838,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 63,
                szName = "UseCitrix",
                siType = 2,
                lPrec = 5,
                lBegPos = 840,
                lEndPos = 848,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 64,
                szName = "UseDiagCode",
                siType = 2,
                lPrec = 5,
                lBegPos = 850,
                lEndPos = 858,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 65,
                szName = "InvLeadTime",
                siType = 2,
                lPrec = 5,
                lBegPos = 860,
                lEndPos = 868,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 66,
                szName = "InvLeadUnit",
                siType = 2,
                lPrec = 5,
                lBegPos = 870,
                lEndPos = 878,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 67,
                szName = "InvProdSize",
                siType = 2,
                lPrec = 5,
                lBegPos = 880,
                lEndPos = 888,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 68,
                szName = "NoGuarWarn",
                siType = 2,
                lPrec = 5,
                lBegPos = 890,
                lEndPos = 898,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 69,
                szName = "NoGuarAge",
                siType = 2,
                lPrec = 5,
                lBegPos = 900,
                lEndPos = 908,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 70,
                szName = "InProcICharge",
                siType = 2,
                lPrec = 5,
                lBegPos = 910,
                lEndPos = 918,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 71,
                szName = "ApplyLimitOnPlanTxs",
                siType = 2,
                lPrec = 5,
                lBegPos = 920,
                lEndPos = 928,
                lMaxLen = 8
            });

            // lPrec 51 and lMaxLen 52 give 930 + 52 = 982.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 72,
                szName = "NewStnKey",
                siType = 1,
                lPrec = 51,
                lBegPos = 930,
                lEndPos = 982,
                lMaxLen = 52
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 73,
                szName = "RptAccessLogs",
                siType = 2,
                lPrec = 5,
                lBegPos = 984,
                lEndPos = 992,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 74,
                szName = "UsePreventiveCare",
                siType = 2,
                lPrec = 5,
                lBegPos = 994,
                lEndPos = 1002,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 75,
                szName = "UseSharedChairs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1004,
                lEndPos = 1012,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 76,
                szName = "HygAgeCutoff",
                siType = 2,
                lPrec = 5,
                lBegPos = 1014,
                lEndPos = 1022,
                lMaxLen = 8
            });

            // lPrec 20 and lMaxLen 21 span 1024 to 1045.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 77,
                szName = "BlockSchRules",
                siType = 1,
                lPrec = 20,
                lBegPos = 1024,
                lEndPos = 1045,
                lMaxLen = 21
            });

            // Three one-character entries in a row, with starts 1047, 1051 and 1055 stepping by 4
            // as in the earlier one-character run.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 78,
                szName = "NoteStartTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1047,
                lEndPos = 1049,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 79,
                szName = "NoteTextTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1051,
                lEndPos = 1053,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 80,
                szName = "NoteEndTag",
                siType = 96,
                lPrec = 1,
                lBegPos = 1055,
                lEndPos = 1057,
                lMaxLen = 2
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 81,
                szName = "ApprovalLogs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1059,
                lEndPos = 1067,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 82,
                szName = "ICDType",
                siType = 2,
                lPrec = 5,
                lBegPos = 1069,
                lEndPos = 1077,
                lMaxLen = 8
            });

            // RegVal3 and RegVal4 repeat the size of RegVal1 (lPrec 10, lMaxLen 11) but sit near
            // the end of the record, at 1079 and 1092. Neither is part of the primary index.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 83,
                szName = "RegVal3",
                siType = 96,
                lPrec = 10,
                lBegPos = 1079,
                lEndPos = 1090,
                lMaxLen = 11
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 84,
                szName = "RegVal4",
                siType = 96,
                lPrec = 10,
                lBegPos = 1092,
                lEndPos = 1103,
                lMaxLen = 11
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 85,
                szName = "EnforceBookingOrder",
                siType = 2,
                lPrec = 5,
                lBegPos = 1105,
                lEndPos = 1113,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 86,
                szName = "EncryptionMethod",
                siType = 2,
                lPrec = 5,
                lBegPos = 1115,
                lEndPos = 1123,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 87,
                szName = "EDIUnderPayMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 1125,
                lEndPos = 1133,
                lMaxLen = 8
            });

            // lPrec 6 and lMaxLen 7 span 1135 to 1142; EDIEFTCode below has the same size at 1144
            // to 1151.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 88,
                szName = "EDIPmtCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 1135,
                lEndPos = 1142,
                lMaxLen = 7
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 89,
                szName = "EDIEFTCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 1144,
                lEndPos = 1151,
                lMaxLen = 7
            });

            // lPrec 45 and lMaxLen 46 give 1153 + 46 = 1199.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 90,
                szName = "SoftModuleCnt",
                siType = 1,
                lPrec = 45,
                lBegPos = 1153,
                lEndPos = 1199,
                lMaxLen = 46
            });

            // lPrec 10 and lMaxLen 11 span 1201 to 1212.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 91,
                szName = "SoftModuleDel",
                siType = 96,
                lPrec = 10,
                lBegPos = 1201,
                lEndPos = 1212,
                lMaxLen = 11
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 92,
                szName = "EDIOverPayMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 1214,
                lEndPos = 1222,
                lMaxLen = 8
            });

            // DefaultDBAdjust and DefaultCRAdjust share the lPrec 6, lMaxLen 7 size, at 1224 to
            // 1231 and 1233 to 1240.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 93,
                szName = "DefaultDBAdjust",
                siType = 96,
                lPrec = 6,
                lBegPos = 1224,
                lEndPos = 1231,
                lMaxLen = 7
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 94,
                szName = "DefaultCRAdjust",
                siType = 96,
                lPrec = 6,
                lBegPos = 1233,
                lEndPos = 1240,
                lMaxLen = 7
            });

            // Widest entry: lPrec 255 and lMaxLen 256 span 1242 to 1498.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 95,
                szName = "AttnRequired",
                siType = 1,
                lPrec = 255,
                lBegPos = 1242,
                lEndPos = 1498,
                lMaxLen = 256
            });

            // Another siType 2 entry with lPrec 10 and lMaxLen 8, spanning 1500 to 1508.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 96,
                szName = "LastSeqNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 1500,
                lEndPos = 1508,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 97,
                szName = "FormRefCodesUnique",
                siType = 2,
                lPrec = 5,
                lBegPos = 1510,
                lEndPos = 1518,
                lMaxLen = 8
            });

            // lPrec 8 and lMaxLen 9 give 1520 + 9 = 1529.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 98,
                szName = "NEAVendorId",
                siType = 1,
                lPrec = 8,
                lBegPos = 1520,
                lEndPos = 1529,
                lMaxLen = 9
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 99,
                szName = "MsgEncryption",
                siType = 2,
                lPrec = 5,
                lBegPos = 1531,
                lEndPos = 1539,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 100,
                szName = "HiTechOverride",
                siType = 2,
                lPrec = 5,
                lBegPos = 1541,
                lEndPos = 1549,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 101,
                szName = "EMailNtfy",
                siType = 2,
                lPrec = 5,
                lBegPos = 1551,
                lEndPos = 1559,
                lMaxLen = 8
            });

            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 102,
                szName = "EMailCd",
                siType = 96,
                lPrec = 6,
                lBegPos = 1561,
                lEndPos = 1568,
                lMaxLen = 7
            });

            // lPrec 1 and lMaxLen 2 span 1570 to 1572.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 103,
                szName = "MaskCharacter",
                siType = 96,
                lPrec = 1,
                lBegPos = 1570,
                lEndPos = 1572,
                lMaxLen = 2
            });

            // Last column. Its lEndPos 1582 plus the usual 2-position gap gives 1584, the lRecSize
            // set on the header. Appending a column means raising lRecSize to the new last lEndPos
            // plus 2.
            defCols.Add(new stHdrOO4Ocol()
            {
                siColId = 104,
                szName = "MaskClearTextLast",
                siType = 2,
                lPrec = 5,
                lBegPos = 1574,
                lEndPos = 1582,
                lMaxLen = 8
            });

            // Stored before the header is built so that pColumn can be set from this property.
            AXIUMOPT_col = defCols;

            // Index list built after the columns, because its entry refers to a column by siColId.
            List<stHdrOO4Oindex> defIndexes = new List<stHdrOO4Oindex>();

            // Single-field primary key on siColId 1 (RegVal1), with siFldsInKey 1 matching the one
            // element of siColIdxId. lKeyLen 13 equals RegVal1's lMaxLen 11 plus the 2-position
            // gap, the same distance as from its lBegPos 0 to the next lBegPos 13.
            defIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "AXIUMOPT",
                siIdxId = 1,
                szName = "AXIUMOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 }
            });

            // Stored before the header for the same reason as the columns: pIndex is set from this
            // property.
            AXIUMOPT_idx = defIndexes;

            // Header values are literals, not counted from the lists. siNumCol 104 matches the 104
            // Add calls above and siNumIdx 1 matches the single index, so any change to either
            // list has to be mirrored here by hand.
            stHdrOO4Otbl defTable = new stHdrOO4Otbl();
            defTable.szTableName = "AXIUMOPT";
            defTable.siNumCol = 104;
            // 1584 is the last column's lEndPos 1582 plus 2.
            defTable.lRecSize = 1584;
            // A separate literal, larger than lRecSize and not derived from any column value in
            // this constructor.
            defTable.lBufSize = 1938;
            defTable.pColumn = AXIUMOPT_col;
            defTable.siNumIdx = 1;
            // siPrimaryIdx is 0 while the primary index's siIdxId is 1. The 0 matches the index's
            // position in pIndex rather than its siIdxId.
            defTable.siPrimaryIdx = 0;
            defTable.pIndex = AXIUMOPT_idx;
            // Final step of the constructor; GetTableDefn returns this value.
            AXIUMOPT_tab = defTable;




        }

    }






}
