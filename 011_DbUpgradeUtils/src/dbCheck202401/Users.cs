/*
 * Describes the expected USERS table layout as plain data objects: 153 column descriptors, 7 index
 * descriptors and one table header. The constructor builds the column list, then the index list,
 * then the header, which points at both lists and carries their counts, the record size and the
 * position of the primary index. GetTableDefn hands that header to callers, who reach the column
 * and index lists through it. Nothing here reads or writes a database. Every value is a literal,
 * so offsets, counts and key lengths must be kept consistent by hand whenever a column or index
 * changes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /* OOP Table STRUCTURE OF THE 'USERS' TABLE */
    public class USERS
    {
        /// <summary>
        /// Column descriptors in ascending siColId order from 1 to 153, each placed directly after
        /// the previous one in the record. The index entries in USERS_idx name their key columns by
        /// these siColId values, so renumbering a column also means updating every siColIdxId array
        /// that mentions it.
        /// </summary>
        public List<stHdrOO4Ocol> USERS_col { get; set; }

        /// <summary>
        /// Index descriptors for the table. In each entry the siColIdxId array lists key columns by
        /// siColId, and its length equals siFldsInKey. The zero-based list position of the primary
        /// entry, not its siIdxId, is what the table header stores as siPrimaryIdx, so reordering
        /// this list changes which entry that number points at.
        /// </summary>
        public List<stHdrOO4Oindex> USERS_idx { get; set; }

        /// <summary>
        /// Table header, built last by the constructor. It holds the two lists above together with
        /// counts and sizes that are typed in as literals rather than computed from the lists.
        /// </summary>
        public stHdrOO4Otbl USERS_tab { get; set; }

        /// <summary>
        /// Returns whatever USERS_tab currently holds without rebuilding it, so callers get the
        /// column and index lists through its pColumn and pIndex members. The constructor always
        /// sets it, so it is null only if a caller assigns null through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERS_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, then indexes, then the header. The
        /// header has to come last because it is assigned from USERS_col and USERS_idx; built
        /// first, it would receive null for both lists.
        /// </summary>
        public USERS()
        {
            // Each entry keeps two rules: lEndPos equals lBegPos plus lMaxLen, and the next column
            // starts two bytes after the previous end. For example, User runs 0 + 8 = 8, Logon
            // starts at 10 and ends at 10 + 17 = 27, and Name starts at 29. Entries with siType 2
            // or 12 all have lMaxLen 8 whatever their lPrec. Entries with siType 96 or 1 have
            // lMaxLen equal to lPrec plus 1, as with MsgOutOfOfficeText (4000 and 4001), which is
            // why the offsets jump from 1468 to 5471 after it. Inserting a column means shifting
            // every later offset.
            USERS_col = new List<stHdrOO4Ocol>()
            {
             new stHdrOO4Ocol { siColId=1, szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
             new stHdrOO4Ocol { siColId=2, szName="Logon",siType=96,lPrec=16,lBegPos=10,lEndPos=27,lMaxLen=17},
             new stHdrOO4Ocol { siColId=3, szName="Name",siType=96,lPrec=30,lBegPos=29,lEndPos=60,lMaxLen=31},
             new stHdrOO4Ocol { siColId=4, szName="Password",siType=1,lPrec=61,lBegPos=62,lEndPos=124,lMaxLen=62},
             new stHdrOO4Ocol { siColId=5, szName="Level",siType=2,lPrec=10,lBegPos=126,lEndPos=134,lMaxLen=8},
             new stHdrOO4Ocol { siColId=6, szName="Producer",siType=96,lPrec=10,lBegPos=136,lEndPos=147,lMaxLen=11},
             new stHdrOO4Ocol { siColId=7, szName="Deleted",siType=2,lPrec=5,lBegPos=149,lEndPos=157,lMaxLen=8},
             new stHdrOO4Ocol { siColId=8, szName="ClaimDoctor",siType=96,lPrec=10,lBegPos=159,lEndPos=170,lMaxLen=11},
             new stHdrOO4Ocol { siColId=9, szName="Locked",siType=2,lPrec=5,lBegPos=172,lEndPos=180,lMaxLen=8},
             new stHdrOO4Ocol { siColId=10, szName="Scheduler",siType=2,lPrec=5,lBegPos=182,lEndPos=190,lMaxLen=8},
             new stHdrOO4Ocol { siColId=11, szName="RestrictDays",siType=2,lPrec=5,lBegPos=192,lEndPos=200,lMaxLen=8},
             new stHdrOO4Ocol { siColId=12, szName="First",siType=96,lPrec=30,lBegPos=202,lEndPos=233,lMaxLen=31},
             new stHdrOO4Ocol { siColId=13, szName="DisableAutoChart",siType=2,lPrec=5,lBegPos=235,lEndPos=243,lMaxLen=8},
             new stHdrOO4Ocol { siColId=14, szName="MaxChartOut",siType=2,lPrec=10,lBegPos=245,lEndPos=253,lMaxLen=8},
             new stHdrOO4Ocol { siColId=15, szName="MaxHoursOut",siType=2,lPrec=10,lBegPos=255,lEndPos=263,lMaxLen=8},
             new stHdrOO4Ocol { siColId=16, szName="EffDate",siType=12,lPrec=1,lBegPos=265,lEndPos=273,lMaxLen=8},
             new stHdrOO4Ocol { siColId=17, szName="ExpDate",siType=12,lPrec=1,lBegPos=275,lEndPos=283,lMaxLen=8},
             new stHdrOO4Ocol { siColId=18, szName="SwipeLogon",siType=96,lPrec=12,lBegPos=285,lEndPos=298,lMaxLen=13},
             new stHdrOO4Ocol { siColId=19, szName="SwipePassword",siType=96,lPrec=45,lBegPos=300,lEndPos=346,lMaxLen=46},
             new stHdrOO4Ocol { siColId=20, szName="PwdLastChanged",siType=12,lPrec=1,lBegPos=348,lEndPos=356,lMaxLen=8},
             new stHdrOO4Ocol { siColId=21, szName="Audit",siType=2,lPrec=10,lBegPos=358,lEndPos=366,lMaxLen=8},
             new stHdrOO4Ocol { siColId=22, szName="IsInstructor",siType=2,lPrec=5,lBegPos=368,lEndPos=376,lMaxLen=8},
             new stHdrOO4Ocol { siColId=23, szName="MaxSchDays",siType=2,lPrec=5,lBegPos=378,lEndPos=386,lMaxLen=8},
             new stHdrOO4Ocol { siColId=24, szName="MaxApptReqDays",siType=2,lPrec=5,lBegPos=388,lEndPos=396,lMaxLen=8},
             new stHdrOO4Ocol { siColId=25, szName="Credentials",siType=1,lPrec=18,lBegPos=398,lEndPos=417,lMaxLen=19},
             new stHdrOO4Ocol { siColId=26, szName="MinSchHours",siType=2,lPrec=10,lBegPos=419,lEndPos=427,lMaxLen=8},
             new stHdrOO4Ocol { siColId=27, szName="Import",siType=96,lPrec=10,lBegPos=429,lEndPos=440,lMaxLen=11},
             new stHdrOO4Ocol { siColId=28, szName="MinContacts",siType=2,lPrec=5,lBegPos=442,lEndPos=450,lMaxLen=8},
             new stHdrOO4Ocol { siColId=29, szName="AddSteps",siType=2,lPrec=5,lBegPos=452,lEndPos=460,lMaxLen=8},
             new stHdrOO4Ocol { siColId=30, szName="ConsultantType",siType=2,lPrec=5,lBegPos=462,lEndPos=470,lMaxLen=8},
             new stHdrOO4Ocol { siColId=31, szName="IsManager",siType=2,lPrec=5,lBegPos=472,lEndPos=480,lMaxLen=8},
             new stHdrOO4Ocol { siColId=32, szName="RestrictedApproval",siType=2,lPrec=5,lBegPos=482,lEndPos=490,lMaxLen=8},
             new stHdrOO4Ocol { siColId=33, szName="Preferred",siType=96,lPrec=30,lBegPos=492,lEndPos=523,lMaxLen=31},
             new stHdrOO4Ocol { siColId=34, szName="Middle",siType=96,lPrec=15,lBegPos=525,lEndPos=541,lMaxLen=16},
             new stHdrOO4Ocol { siColId=35, szName="Sex",siType=2,lPrec=5,lBegPos=543,lEndPos=551,lMaxLen=8},
             new stHdrOO4Ocol { siColId=36, szName="Birth",siType=12,lPrec=1,lBegPos=553,lEndPos=561,lMaxLen=8},
             new stHdrOO4Ocol { siColId=37, szName="Address1",siType=96,lPrec=30,lBegPos=563,lEndPos=594,lMaxLen=31},
             new stHdrOO4Ocol { siColId=38, szName="Address2",siType=96,lPrec=30,lBegPos=596,lEndPos=627,lMaxLen=31},
             new stHdrOO4Ocol { siColId=39, szName="City",siType=96,lPrec=24,lBegPos=629,lEndPos=654,lMaxLen=25},
             new stHdrOO4Ocol { siColId=40, szName="Province",siType=96,lPrec=6,lBegPos=656,lEndPos=663,lMaxLen=7},
             new stHdrOO4Ocol { siColId=41, szName="Postal",siType=96,lPrec=15,lBegPos=665,lEndPos=681,lMaxLen=16},
             new stHdrOO4Ocol { siColId=42, szName="AddressOther",siType=96,lPrec=15,lBegPos=683,lEndPos=699,lMaxLen=16},
             new stHdrOO4Ocol { siColId=43, szName="HomeArea",siType=96,lPrec=4,lBegPos=701,lEndPos=706,lMaxLen=5},
             new stHdrOO4Ocol { siColId=44, szName="HomePhone",siType=96,lPrec=8,lBegPos=708,lEndPos=717,lMaxLen=9},
             new stHdrOO4Ocol { siColId=45, szName="AltArea",siType=96,lPrec=4,lBegPos=719,lEndPos=724,lMaxLen=5},
             new stHdrOO4Ocol { siColId=46, szName="AltPhone",siType=96,lPrec=8,lBegPos=726,lEndPos=735,lMaxLen=9},
             new stHdrOO4Ocol { siColId=47, szName="Email",siType=96,lPrec=40,lBegPos=737,lEndPos=778,lMaxLen=41},
             new stHdrOO4Ocol { siColId=48, szName="Note",siType=96,lPrec=40,lBegPos=780,lEndPos=821,lMaxLen=41},
             new stHdrOO4Ocol { siColId=49, szName="DeptCode",siType=96,lPrec=6,lBegPos=823,lEndPos=830,lMaxLen=7},
             new stHdrOO4Ocol { siColId=50, szName="DeptRoom",siType=96,lPrec=6,lBegPos=832,lEndPos=839,lMaxLen=7},
             new stHdrOO4Ocol { siColId=51, szName="DeptArea",siType=96,lPrec=4,lBegPos=841,lEndPos=846,lMaxLen=5},
             new stHdrOO4Ocol { siColId=52, szName="DeptPhone",siType=96,lPrec=8,lBegPos=848,lEndPos=857,lMaxLen=9},
             new stHdrOO4Ocol { siColId=53, szName="AddNotes",siType=2,lPrec=5,lBegPos=859,lEndPos=867,lMaxLen=8},
             new stHdrOO4Ocol { siColId=54, szName="EditNotes",siType=2,lPrec=5,lBegPos=869,lEndPos=877,lMaxLen=8},
             new stHdrOO4Ocol { siColId=55, szName="EditTxs",siType=2,lPrec=5,lBegPos=879,lEndPos=887,lMaxLen=8},
             new stHdrOO4Ocol { siColId=56, szName="RequireLabApp",siType=2,lPrec=5,lBegPos=889,lEndPos=897,lMaxLen=8},
             new stHdrOO4Ocol { siColId=57, szName="CanApproveLabs",siType=2,lPrec=5,lBegPos=899,lEndPos=907,lMaxLen=8},
             new stHdrOO4Ocol { siColId=58, szName="ApprovePlanTx",siType=2,lPrec=5,lBegPos=909,lEndPos=917,lMaxLen=8},
             new stHdrOO4Ocol { siColId=59, szName="ApproveCompTx",siType=2,lPrec=5,lBegPos=919,lEndPos=927,lMaxLen=8},
             new stHdrOO4Ocol { siColId=60, szName="ApproveExistingTx",siType=2,lPrec=5,lBegPos=929,lEndPos=937,lMaxLen=8},
             new stHdrOO4Ocol { siColId=61, szName="ExistingNeedsApp",siType=2,lPrec=5,lBegPos=939,lEndPos=947,lMaxLen=8},
             new stHdrOO4Ocol { siColId=62, szName="IsGroupManager",siType=2,lPrec=5,lBegPos=949,lEndPos=957,lMaxLen=8},
             new stHdrOO4Ocol { siColId=63, szName="Custom1",siType=96,lPrec=6,lBegPos=959,lEndPos=966,lMaxLen=7},
             new stHdrOO4Ocol { siColId=64, szName="Custom2",siType=96,lPrec=6,lBegPos=968,lEndPos=975,lMaxLen=7},
             new stHdrOO4Ocol { siColId=65, szName="Custom3",siType=96,lPrec=6,lBegPos=977,lEndPos=984,lMaxLen=7},
             new stHdrOO4Ocol { siColId=66, szName="Custom4",siType=96,lPrec=6,lBegPos=986,lEndPos=993,lMaxLen=7},
             new stHdrOO4Ocol { siColId=67, szName="Custom5",siType=96,lPrec=6,lBegPos=995,lEndPos=1002,lMaxLen=7},
             new stHdrOO4Ocol { siColId=68, szName="Custom6",siType=96,lPrec=6,lBegPos=1004,lEndPos=1011,lMaxLen=7},
             new stHdrOO4Ocol { siColId=69, szName="Custom7",siType=96,lPrec=6,lBegPos=1013,lEndPos=1020,lMaxLen=7},
             new stHdrOO4Ocol { siColId=70, szName="Custom8",siType=96,lPrec=6,lBegPos=1022,lEndPos=1029,lMaxLen=7},
             new stHdrOO4Ocol { siColId=71, szName="Custom9",siType=96,lPrec=6,lBegPos=1031,lEndPos=1038,lMaxLen=7},
             new stHdrOO4Ocol { siColId=72, szName="Custom10",siType=96,lPrec=6,lBegPos=1040,lEndPos=1047,lMaxLen=7},
             new stHdrOO4Ocol { siColId=73, szName="ConditionNeedsApp",siType=2,lPrec=5,lBegPos=1049,lEndPos=1057,lMaxLen=8},
             new stHdrOO4Ocol { siColId=74, szName="ApproveConditionTx",siType=2,lPrec=5,lBegPos=1059,lEndPos=1067,lMaxLen=8},
             new stHdrOO4Ocol { siColId=75, szName="MobileId",siType=96,lPrec=8,lBegPos=1069,lEndPos=1078,lMaxLen=9},
             new stHdrOO4Ocol { siColId=76, szName="MobilePassword",siType=96,lPrec=6,lBegPos=1080,lEndPos=1087,lMaxLen=7},
             new stHdrOO4Ocol { siColId=77, szName="PerioNeedsApp",siType=2,lPrec=5,lBegPos=1089,lEndPos=1097,lMaxLen=8},
             new stHdrOO4Ocol { siColId=78, szName="ApprovePerio",siType=2,lPrec=5,lBegPos=1099,lEndPos=1107,lMaxLen=8},
             new stHdrOO4Ocol { siColId=79, szName="PerMeth",siType=2,lPrec=10,lBegPos=1109,lEndPos=1117,lMaxLen=8},
             new stHdrOO4Ocol { siColId=80, szName="ApproveOrthoV",siType=2,lPrec=5,lBegPos=1119,lEndPos=1127,lMaxLen=8},
             new stHdrOO4Ocol { siColId=81, szName="OrthoVNeedsApp",siType=2,lPrec=5,lBegPos=1129,lEndPos=1137,lMaxLen=8},
             new stHdrOO4Ocol { siColId=82, szName="DeleteTxs",siType=2,lPrec=5,lBegPos=1139,lEndPos=1147,lMaxLen=8},
             new stHdrOO4Ocol { siColId=83, szName="DrugsOnDemand",siType=2,lPrec=5,lBegPos=1149,lEndPos=1157,lMaxLen=8},
             new stHdrOO4Ocol { siColId=84, szName="RequireASAApproval",siType=2,lPrec=5,lBegPos=1159,lEndPos=1167,lMaxLen=8},
             new stHdrOO4Ocol { siColId=85, szName="SchClinic",siType=2,lPrec=10,lBegPos=1169,lEndPos=1177,lMaxLen=8},
             new stHdrOO4Ocol { siColId=86, szName="ApprovePrescript",siType=2,lPrec=5,lBegPos=1179,lEndPos=1187,lMaxLen=8},
             new stHdrOO4Ocol { siColId=87, szName="AutoLock",siType=2,lPrec=10,lBegPos=1189,lEndPos=1197,lMaxLen=8},
             new stHdrOO4Ocol { siColId=88, szName="DefaultBank",siType=96,lPrec=6,lBegPos=1199,lEndPos=1206,lMaxLen=7},
             new stHdrOO4Ocol { siColId=89, szName="UseActiveDir",siType=2,lPrec=5,lBegPos=1208,lEndPos=1216,lMaxLen=8},
             new stHdrOO4Ocol { siColId=90, szName="ProblemsNeedApp",siType=2,lPrec=5,lBegPos=1218,lEndPos=1226,lMaxLen=8},
             new stHdrOO4Ocol { siColId=91, szName="ApproveProblems",siType=2,lPrec=5,lBegPos=1228,lEndPos=1236,lMaxLen=8},
             new stHdrOO4Ocol { siColId=92, szName="StartupMDI",siType=2,lPrec=5,lBegPos=1238,lEndPos=1246,lMaxLen=8},
             new stHdrOO4Ocol { siColId=93, szName="ApproveInvOrder",siType=2,lPrec=5,lBegPos=1248,lEndPos=1256,lMaxLen=8},
             new stHdrOO4Ocol { siColId=94, szName="ApproveNotes",siType=2,lPrec=5,lBegPos=1258,lEndPos=1266,lMaxLen=8},
             new stHdrOO4Ocol { siColId=95, szName="ApproveEHRForms",siType=2,lPrec=5,lBegPos=1268,lEndPos=1276,lMaxLen=8},
             new stHdrOO4Ocol { siColId=96, szName="ApproveStartChks",siType=2,lPrec=5,lBegPos=1278,lEndPos=1286,lMaxLen=8},
             new stHdrOO4Ocol { siColId=97, szName="AssignTxs",siType=2,lPrec=5,lBegPos=1288,lEndPos=1296,lMaxLen=8},
             new stHdrOO4Ocol { siColId=98, szName="ApproveNoTxConsent",siType=2,lPrec=5,lBegPos=1298,lEndPos=1306,lMaxLen=8},
             new stHdrOO4Ocol { siColId=99, szName="EditAppts",siType=2,lPrec=5,lBegPos=1308,lEndPos=1316,lMaxLen=8},
             new stHdrOO4Ocol { siColId=100, szName="CanAbortEvals",siType=2,lPrec=5,lBegPos=1318,lEndPos=1326,lMaxLen=8},
             new stHdrOO4Ocol { siColId=101, szName="CanEvaluate",siType=2,lPrec=5,lBegPos=1328,lEndPos=1336,lMaxLen=8},
             new stHdrOO4Ocol { siColId=102, szName="ApproveTxPlan",siType=2,lPrec=5,lBegPos=1338,lEndPos=1346,lMaxLen=8},
             new stHdrOO4Ocol { siColId=103, szName="ApproveDispLock",siType=2,lPrec=5,lBegPos=1348,lEndPos=1356,lMaxLen=8},
             new stHdrOO4Ocol { siColId=104, szName="ApproveUndefDrugs",siType=2,lPrec=5,lBegPos=1358,lEndPos=1366,lMaxLen=8},
             new stHdrOO4Ocol { siColId=105, szName="AutoLockErr",siType=2,lPrec=10,lBegPos=1368,lEndPos=1376,lMaxLen=8},
             new stHdrOO4Ocol { siColId=106, szName="PlanNeedsApp",siType=2,lPrec=5,lBegPos=1378,lEndPos=1386,lMaxLen=8},
             new stHdrOO4Ocol { siColId=107, szName="CompNeedsApp",siType=2,lPrec=5,lBegPos=1388,lEndPos=1396,lMaxLen=8},
             new stHdrOO4Ocol { siColId=108, szName="MsgRefreshRate",siType=2,lPrec=5,lBegPos=1398,lEndPos=1406,lMaxLen=8},
             new stHdrOO4Ocol { siColId=109, szName="NeedsTxPlanApp",siType=2,lPrec=5,lBegPos=1408,lEndPos=1416,lMaxLen=8},
             new stHdrOO4Ocol { siColId=110, szName="EditLabs",siType=2,lPrec=5,lBegPos=1418,lEndPos=1426,lMaxLen=8},
             new stHdrOO4Ocol { siColId=111, szName="LettersNeedApp",siType=2,lPrec=5,lBegPos=1428,lEndPos=1436,lMaxLen=8},
             new stHdrOO4Ocol { siColId=112, szName="ApproveLetters",siType=2,lPrec=5,lBegPos=1438,lEndPos=1446,lMaxLen=8},
             new stHdrOO4Ocol { siColId=113, szName="MsgAuthenticate",siType=2,lPrec=5,lBegPos=1448,lEndPos=1456,lMaxLen=8},
             new stHdrOO4Ocol { siColId=114, szName="MsgOutOfOffice",siType=2,lPrec=5,lBegPos=1458,lEndPos=1466,lMaxLen=8},
             new stHdrOO4Ocol { siColId=115, szName="MsgOutOfOfficeText",siType=1,lPrec=4000,lBegPos=1468,lEndPos=5469,lMaxLen=4001},
             new stHdrOO4Ocol { siColId=116, szName="DefaultInfoMgrTab",siType=2,lPrec=5,lBegPos=5471,lEndPos=5479,lMaxLen=8},
             new stHdrOO4Ocol { siColId=117, szName="EnforcePIN",siType=2,lPrec=5,lBegPos=5481,lEndPos=5489,lMaxLen=8},
             new stHdrOO4Ocol { siColId=118, szName="PIN",siType=1,lPrec=45,lBegPos=5491,lEndPos=5537,lMaxLen=46},
             new stHdrOO4Ocol { siColId=119, szName="PINLocked",siType=2,lPrec=5,lBegPos=5539,lEndPos=5547,lMaxLen=8},
             new stHdrOO4Ocol { siColId=120, szName="ProxyAppMode",siType=2,lPrec=5,lBegPos=5549,lEndPos=5557,lMaxLen=8},
             new stHdrOO4Ocol { siColId=121, szName="OpenSchClinicMode",siType=2,lPrec=5,lBegPos=5559,lEndPos=5567,lMaxLen=8},
             new stHdrOO4Ocol { siColId=122, szName="CanUseEmergMode",siType=2,lPrec=5,lBegPos=5569,lEndPos=5577,lMaxLen=8},
             new stHdrOO4Ocol { siColId=123, szName="PrescribeCS",siType=2,lPrec=5,lBegPos=5579,lEndPos=5587,lMaxLen=8},
             new stHdrOO4Ocol { siColId=124, szName="PrescribeCSSchedule",siType=2,lPrec=5,lBegPos=5589,lEndPos=5597,lMaxLen=8},
             new stHdrOO4Ocol { siColId=125, szName="PrescribeNarcotic",siType=2,lPrec=5,lBegPos=5599,lEndPos=5607,lMaxLen=8},
             new stHdrOO4Ocol { siColId=126, szName="ApproveCS",siType=2,lPrec=5,lBegPos=5609,lEndPos=5617,lMaxLen=8},
             new stHdrOO4Ocol { siColId=127, szName="ApproveCSSchedule",siType=2,lPrec=5,lBegPos=5619,lEndPos=5627,lMaxLen=8},
             new stHdrOO4Ocol { siColId=128, szName="ApproveNarcotic",siType=2,lPrec=5,lBegPos=5629,lEndPos=5637,lMaxLen=8},
             new stHdrOO4Ocol { siColId=129, szName="CanUseERx",siType=2,lPrec=5,lBegPos=5639,lEndPos=5647,lMaxLen=8},
             new stHdrOO4Ocol { siColId=130, szName="PrescribeProxyMode",siType=2,lPrec=5,lBegPos=5649,lEndPos=5657,lMaxLen=8},
             new stHdrOO4Ocol { siColId=131, szName="AutoSpellChk",siType=2,lPrec=5,lBegPos=5659,lEndPos=5667,lMaxLen=8},
             new stHdrOO4Ocol { siColId=132, szName="MsgAccess",siType=2,lPrec=5,lBegPos=5669,lEndPos=5677,lMaxLen=8},
             new stHdrOO4Ocol { siColId=133, szName="EnterAlerts",siType=2,lPrec=5,lBegPos=5679,lEndPos=5687,lMaxLen=8},
             new stHdrOO4Ocol { siColId=134, szName="EnterAllergies",siType=2,lPrec=5,lBegPos=5689,lEndPos=5697,lMaxLen=8},
             new stHdrOO4Ocol { siColId=135, szName="EnterMedProb",siType=2,lPrec=5,lBegPos=5699,lEndPos=5707,lMaxLen=8},
             new stHdrOO4Ocol { siColId=136, szName="ChartLockDelay",siType=2,lPrec=5,lBegPos=5709,lEndPos=5717,lMaxLen=8},
             new stHdrOO4Ocol { siColId=137, szName="TempChartUnlock",siType=2,lPrec=5,lBegPos=5719,lEndPos=5727,lMaxLen=8},
             new stHdrOO4Ocol { siColId=138, szName="TempChartUnlockDays",siType=2,lPrec=5,lBegPos=5729,lEndPos=5737,lMaxLen=8},
             new stHdrOO4Ocol { siColId=139, szName="TempChartUnlockHours",siType=2,lPrec=5,lBegPos=5739,lEndPos=5747,lMaxLen=8},
             new stHdrOO4Ocol { siColId=140, szName="CanTempChartUnlock",siType=2,lPrec=5,lBegPos=5749,lEndPos=5757,lMaxLen=8},
             new stHdrOO4Ocol { siColId=141, szName="EMailSubscribe",siType=2,lPrec=5,lBegPos=5759,lEndPos=5767,lMaxLen=8},
             new stHdrOO4Ocol { siColId=142, szName="EMailNotify",siType=1,lPrec=40,lBegPos=5769,lEndPos=5810,lMaxLen=41},
             new stHdrOO4Ocol { siColId=143, szName="SurgeryNeedsApp",siType=2,lPrec=5,lBegPos=5812,lEndPos=5820,lMaxLen=8},
             new stHdrOO4Ocol { siColId=144, szName="ApproveSurgery",siType=2,lPrec=5,lBegPos=5822,lEndPos=5830,lMaxLen=8},
             new stHdrOO4Ocol { siColId=145, szName="ApproveDrugWaste",siType=2,lPrec=5,lBegPos=5832,lEndPos=5840,lMaxLen=8},
             new stHdrOO4Ocol { siColId=146, szName="CallCenterId",siType=1,lPrec=40,lBegPos=5842,lEndPos=5883,lMaxLen=41},
             new stHdrOO4Ocol { siColId=147, szName="CallCenterPrompt",siType=2,lPrec=5,lBegPos=5885,lEndPos=5893,lMaxLen=8},
             new stHdrOO4Ocol { siColId=148, szName="EMailForward",siType=2,lPrec=5,lBegPos=5895,lEndPos=5903,lMaxLen=8},
             new stHdrOO4Ocol { siColId=149, szName="RequestApproval",siType=2,lPrec=5,lBegPos=5905,lEndPos=5913,lMaxLen=8},
             new stHdrOO4Ocol { siColId=150, szName="MsgDismissHighPrior",siType=2,lPrec=5,lBegPos=5915,lEndPos=5923,lMaxLen=8},
             new stHdrOO4Ocol { siColId=151, szName="DeletePerioExam",siType=2,lPrec=5,lBegPos=5925,lEndPos=5933,lMaxLen=8},
             new stHdrOO4Ocol { siColId=152, szName="MsgOutOfOfficeStart",siType=12,lPrec=1,lBegPos=5935,lEndPos=5943,lMaxLen=8},
             new stHdrOO4Ocol { siColId=153, szName="MsgOutOfOfficeEnd",siType=12,lPrec=1,lBegPos=5945,lEndPos=5953,lMaxLen=8}
            };

            // Each lKeyLen is the sum of lMaxLen plus 2 for each key column. USERS_LOGON keys
            // column 2 (lMaxLen 17), giving 19. USERS_LEVELKEY keys columns 5, 3 and 12 (lMaxLen
            // 8, 31 and 31), giving 10 + 33 + 33 = 76. Only USERS_LOGON and USERS_PRIMARY set
            // siUnique, and only USERS_PRIMARY sets siPrimary. siIdxId runs from 1 to 7 in list
            // order.
            USERS_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 1,szName= "USERS_AUDIT",siPrimary= 0,siUnique= 0,siFldsInKey= 1,lKeyLen= 10, siColIdxId=new short[]{21}},
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 2,szName= "USERS_LEVEL",siPrimary= 0,siUnique= 0,siFldsInKey= 1,lKeyLen= 10, siColIdxId=new short[]{5}},
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 3,szName= "USERS_LEVELKEY",siPrimary= 0,siUnique= 0,siFldsInKey= 3,lKeyLen= 76, siColIdxId=new short[]{5,3,12} },
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 4,szName= "USERS_LOGON",siPrimary= 0,siUnique= 1,siFldsInKey= 1,lKeyLen= 19, siColIdxId=new short[]{2} },
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 5,szName= "USERS_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen= 10, siColIdxId=new short[]{1} },
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 6,szName= "USERS_PRODUCER",siPrimary= 0,siUnique= 0,siFldsInKey= 1,lKeyLen= 13, siColIdxId=new short[]{6} },
              new stHdrOO4Oindex { szTableName="USERS",siIdxId= 7,szName= "USERS_SWIPELOGON",siPrimary= 0,siUnique= 0,siFldsInKey= 1,lKeyLen= 15, siColIdxId=new short[]{18} }
            };

            // siNumCol and siNumIdx match the entry counts of the two lists (153 and 7). lRecSize
            // is the last column's lEndPos plus the two-byte gap: 5953 + 2 = 5955. siPrimaryIdx is
            // 4, the zero-based position of USERS_PRIMARY in USERS_idx, while that entry's siIdxId
            // is 5. lBufSize is a separate literal, larger than lRecSize, and is not derived from
            // the columns. None of these values is recomputed from the lists, so adding or
            // removing a column or index means updating them here by hand.
            USERS_tab = new stHdrOO4Otbl
            {
                szTableName = "USERS",
                siNumCol = 153,
                lRecSize = 5955,
                lBufSize = 6666,
                pColumn = USERS_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = USERS_idx
            };
        }
    }
}
