/*
 * Hard-codes the layout of a table named USERSHIS as three linked values: a list of 148 column
 * entries, a list of two index entries, and a table header that holds counts and sizes and points
 * at both lists. Each column entry places its column in a flat record by begin and end offsets,
 * and the header's record size closes that layout. The constructor builds the three values in a
 * fixed order, with the header last because it takes the two list instances as they stand at that
 * moment. GetTableDefn hands out the header. The code only builds values and performs no database
 * access.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
  /// <summary>
  /// Exposes the definition through three public read-write properties, so a caller can replace any
  /// of them after construction. The header's pColumn and pIndex keep pointing at the lists the
  /// constructor created, not at any list assigned later, and the header's literal counts and sizes
  /// never recompute. A replacement list should therefore be matched by a new header, or the two
  /// will disagree.
  /// </summary>
  public class USERSHIS {
    /// <summary>
    /// Column entries in siColId order, 1 through 148, so an entry's list position is always its
    /// siColId minus one. The header's pColumn holds this same List instance, because List is a
    /// reference type. Adding or removing entries through either reference shows through the other,
    /// but siNumCol, lRecSize and the offsets of neighbouring entries do not adjust by themselves.
    /// </summary>
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> USERSHIS_col { get; set; }
    /// <summary>
    /// Two index entries whose siColIdxId arrays name columns by siColId, which starts at 1, and
    /// not by list position. This list instance is also the header's pIndex, and the header's
    /// siNumIdx is a literal that has to be kept equal to this list's count by hand.
    /// </summary>
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> USERSHIS_idx { get; set; }
    /// <summary>
    /// Header for the table, built last in the constructor from the two lists above. It is the
    /// value GetTableDefn returns, and it carries the table-wide numbers: column and index counts,
    /// record and buffer sizes, and which index is primary.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl USERSHIS_tab { get; set; }
    /// <summary>
    /// Returns whatever USERSHIS_tab holds at the time of the call and rebuilds nothing. If a
    /// caller has assigned USERSHIS_tab another value, that value comes back instead of the
    /// constructor's header. If a caller has changed the column or index lists, the returned header
    /// still shows the constructor's counts and sizes.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return USERSHIS_tab; }

    /// <summary>
    /// Fills the three properties in a fixed order: columns, then indexes, then the header. The
    /// header must come last because its pColumn and pIndex read USERSHIS_col and USERSHIS_idx when
    /// it is built. Built any earlier, the header would capture the properties' default null
    /// instead of the lists. Every value set here is a literal, so the constructor takes no input
    /// and each instance starts with identical content.
    /// </summary>
    public USERSHIS() {
      // Offsets follow one rule across all 148 entries: lEndPos equals lBegPos plus lMaxLen, and
      // the next column's lBegPos is that lEndPos plus 2. For example, Logon starts at 20 with
      // lMaxLen 17, so it ends at 37 and Name starts at 39. Name's lMaxLen of 31 then ends it at
      // 70, and Password starts at 72. MsgOutOfOfficeText runs from 1478 plus 4001 to 5479, so
      // every later offset lies above 5000. Inserting or resizing a column means shifting every
      // later lBegPos and lEndPos and the header's lRecSize by the same amount.
      this.USERSHIS_col = new List<dbCheckShared.stHdrOO4Ocol>() {
        new dbCheckShared.stHdrOO4Ocol
        {
          // Within each entry, lMaxLen depends on siType. Entries with siType 2 or 12 have lMaxLen
          // 8 whatever lPrec says: lPrec is 5 or 10 for type 2 and always 1 for type 12. Entries
          // with siType 1 or 96 have lMaxLen equal to lPrec plus 1. Password, for example, has
          // lPrec 61 and lMaxLen 62, and Province has 6 and 7. siColId counts up by one in list
          // order with no gaps, and no two entries share an szName.
          siColId = 1,
          szName = "UsersHis",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "User",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Logon",
          siType = 96,
          lPrec = 16,
          lBegPos = 20,
          lEndPos = 37,
          lMaxLen = 17,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Name",
          siType = 96,
          lPrec = 30,
          lBegPos = 39,
          lEndPos = 70,
          lMaxLen = 31,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Password",
          siType = 1,
          lPrec = 61,
          lBegPos = 72,
          lEndPos = 134,
          lMaxLen = 62,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Level",
          siType = 2,
          lPrec = 10,
          lBegPos = 136,
          lEndPos = 144,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Producer",
          siType = 96,
          lPrec = 10,
          lBegPos = 146,
          lEndPos = 157,
          lMaxLen = 11,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Deleted",
          siType = 2,
          lPrec = 5,
          lBegPos = 159,
          lEndPos = 167,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "ClaimDoctor",
          siType = 96,
          lPrec = 10,
          lBegPos = 169,
          lEndPos = 180,
          lMaxLen = 11,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 10,
          szName = "Locked",
          siType = 2,
          lPrec = 5,
          lBegPos = 182,
          lEndPos = 190,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 11,
          szName = "Scheduler",
          siType = 2,
          lPrec = 5,
          lBegPos = 192,
          lEndPos = 200,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 12,
          szName = "RestrictDays",
          siType = 2,
          lPrec = 5,
          lBegPos = 202,
          lEndPos = 210,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 13,
          szName = "First",
          siType = 96,
          lPrec = 30,
          lBegPos = 212,
          lEndPos = 243,
          lMaxLen = 31,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 14,
          szName = "DisableAutoChart",
          siType = 2,
          lPrec = 5,
          lBegPos = 245,
          lEndPos = 253,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 15,
          szName = "MaxChartOut",
          siType = 2,
          lPrec = 10,
          lBegPos = 255,
          lEndPos = 263,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 16,
          szName = "MaxHoursOut",
          siType = 2,
          lPrec = 10,
          lBegPos = 265,
          lEndPos = 273,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 17,
          szName = "EffDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 275,
          lEndPos = 283,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 18,
          szName = "ExpDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 285,
          lEndPos = 293,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 19,
          szName = "SwipeLogon",
          siType = 96,
          lPrec = 12,
          lBegPos = 295,
          lEndPos = 308,
          lMaxLen = 13,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 20,
          szName = "SwipePassword",
          siType = 96,
          lPrec = 45,
          lBegPos = 310,
          lEndPos = 356,
          lMaxLen = 46,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 21,
          szName = "PwdLastChanged",
          siType = 12,
          lPrec = 1,
          lBegPos = 358,
          lEndPos = 366,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 22,
          szName = "MinSchHours",
          siType = 2,
          lPrec = 10,
          lBegPos = 368,
          lEndPos = 376,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 23,
          szName = "Import",
          siType = 96,
          lPrec = 10,
          lBegPos = 378,
          lEndPos = 389,
          lMaxLen = 11,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 24,
          szName = "MinContacts",
          siType = 2,
          lPrec = 5,
          lBegPos = 391,
          lEndPos = 399,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 25,
          szName = "AddSteps",
          siType = 2,
          lPrec = 5,
          lBegPos = 401,
          lEndPos = 409,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 26,
          szName = "ConsultantType",
          siType = 2,
          lPrec = 5,
          lBegPos = 411,
          lEndPos = 419,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 27,
          szName = "IsManager",
          siType = 2,
          lPrec = 5,
          lBegPos = 421,
          lEndPos = 429,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 28,
          szName = "RestrictedApproval",
          siType = 2,
          lPrec = 5,
          lBegPos = 431,
          lEndPos = 439,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 29,
          szName = "Preferred",
          siType = 96,
          lPrec = 30,
          lBegPos = 441,
          lEndPos = 472,
          lMaxLen = 31,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 30,
          szName = "Middle",
          siType = 96,
          lPrec = 15,
          lBegPos = 474,
          lEndPos = 490,
          lMaxLen = 16,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 31,
          szName = "Sex",
          siType = 2,
          lPrec = 5,
          lBegPos = 492,
          lEndPos = 500,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 32,
          szName = "Birth",
          siType = 12,
          lPrec = 1,
          lBegPos = 502,
          lEndPos = 510,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 33,
          szName = "Address1",
          siType = 96,
          lPrec = 30,
          lBegPos = 512,
          lEndPos = 543,
          lMaxLen = 31,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 34,
          szName = "Address2",
          siType = 96,
          lPrec = 30,
          lBegPos = 545,
          lEndPos = 576,
          lMaxLen = 31,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 35,
          szName = "City",
          siType = 96,
          lPrec = 24,
          lBegPos = 578,
          lEndPos = 603,
          lMaxLen = 25,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 36,
          szName = "Province",
          siType = 96,
          lPrec = 6,
          lBegPos = 605,
          lEndPos = 612,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 37,
          szName = "Postal",
          siType = 96,
          lPrec = 15,
          lBegPos = 614,
          lEndPos = 630,
          lMaxLen = 16,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 38,
          szName = "AddressOther",
          siType = 96,
          lPrec = 15,
          lBegPos = 632,
          lEndPos = 648,
          lMaxLen = 16,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 39,
          szName = "HomeArea",
          siType = 96,
          lPrec = 4,
          lBegPos = 650,
          lEndPos = 655,
          lMaxLen = 5,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 40,
          szName = "HomePhone",
          siType = 96,
          lPrec = 8,
          lBegPos = 657,
          lEndPos = 666,
          lMaxLen = 9,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 41,
          szName = "AltArea",
          siType = 96,
          lPrec = 4,
          lBegPos = 668,
          lEndPos = 673,
          lMaxLen = 5,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 42,
          szName = "AltPhone",
          siType = 96,
          lPrec = 8,
          lBegPos = 675,
          lEndPos = 684,
          lMaxLen = 9,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 43,
          szName = "Email",
          siType = 96,
          lPrec = 40,
          lBegPos = 686,
          lEndPos = 727,
          lMaxLen = 41,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 44,
          szName = "Note",
          siType = 96,
          lPrec = 40,
          lBegPos = 729,
          lEndPos = 770,
          lMaxLen = 41,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 45,
          szName = "DeptCode",
          siType = 96,
          lPrec = 6,
          lBegPos = 772,
          lEndPos = 779,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 46,
          szName = "DeptRoom",
          siType = 96,
          lPrec = 6,
          lBegPos = 781,
          lEndPos = 788,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 47,
          szName = "DeptArea",
          siType = 96,
          lPrec = 4,
          lBegPos = 790,
          lEndPos = 795,
          lMaxLen = 5,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 48,
          szName = "DeptPhone",
          siType = 96,
          lPrec = 8,
          lBegPos = 797,
          lEndPos = 806,
          lMaxLen = 9,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 49,
          szName = "AddNotes",
          siType = 2,
          lPrec = 5,
          lBegPos = 808,
          lEndPos = 816,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 50,
          szName = "EditNotes",
          siType = 2,
          lPrec = 5,
          lBegPos = 818,
          lEndPos = 826,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 51,
          szName = "EditTxs",
          siType = 2,
          lPrec = 5,
          lBegPos = 828,
          lEndPos = 836,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 52,
          szName = "RequireLabApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 838,
          lEndPos = 846,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 53,
          szName = "CanApproveLabs",
          siType = 2,
          lPrec = 5,
          lBegPos = 848,
          lEndPos = 856,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 54,
          szName = "ApprovePlanTx",
          siType = 2,
          lPrec = 5,
          lBegPos = 858,
          lEndPos = 866,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 55,
          szName = "ApproveCompTx",
          siType = 2,
          lPrec = 5,
          lBegPos = 868,
          lEndPos = 876,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 56,
          szName = "ApproveExistingTx",
          siType = 2,
          lPrec = 5,
          lBegPos = 878,
          lEndPos = 886,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 57,
          szName = "ExistingNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 888,
          lEndPos = 896,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 58,
          szName = "IsGroupManager",
          siType = 2,
          lPrec = 5,
          lBegPos = 898,
          lEndPos = 906,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 59,
          szName = "Custom1",
          siType = 96,
          lPrec = 6,
          lBegPos = 908,
          lEndPos = 915,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 60,
          szName = "Custom2",
          siType = 96,
          lPrec = 6,
          lBegPos = 917,
          lEndPos = 924,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 61,
          szName = "Custom3",
          siType = 96,
          lPrec = 6,
          lBegPos = 926,
          lEndPos = 933,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 62,
          szName = "Custom4",
          siType = 96,
          lPrec = 6,
          lBegPos = 935,
          lEndPos = 942,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 63,
          szName = "Custom5",
          siType = 96,
          lPrec = 6,
          lBegPos = 944,
          lEndPos = 951,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 64,
          szName = "Custom6",
          siType = 96,
          lPrec = 6,
          lBegPos = 953,
          lEndPos = 960,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 65,
          szName = "Custom7",
          siType = 96,
          lPrec = 6,
          lBegPos = 962,
          lEndPos = 969,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 66,
          szName = "Custom8",
          siType = 96,
          lPrec = 6,
          lBegPos = 971,
          lEndPos = 978,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 67,
          szName = "Custom9",
          siType = 96,
          lPrec = 6,
          lBegPos = 980,
          lEndPos = 987,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 68,
          szName = "Custom10",
          siType = 96,
          lPrec = 6,
          lBegPos = 989,
          lEndPos = 996,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 69,
          szName = "ConditionNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 998,
          lEndPos = 1006,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 70,
          szName = "ApproveConditionTx",
          siType = 2,
          lPrec = 5,
          lBegPos = 1008,
          lEndPos = 1016,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 71,
          szName = "MobileId",
          siType = 96,
          lPrec = 8,
          lBegPos = 1018,
          lEndPos = 1027,
          lMaxLen = 9,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 72,
          szName = "MobilePassword",
          siType = 96,
          lPrec = 6,
          lBegPos = 1029,
          lEndPos = 1036,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 73,
          szName = "PerioNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1038,
          lEndPos = 1046,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 74,
          szName = "ApprovePerio",
          siType = 2,
          lPrec = 5,
          lBegPos = 1048,
          lEndPos = 1056,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 75,
          szName = "PerMeth",
          siType = 2,
          lPrec = 10,
          lBegPos = 1058,
          lEndPos = 1066,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 76,
          szName = "ApproveOrthoV",
          siType = 2,
          lPrec = 5,
          lBegPos = 1068,
          lEndPos = 1076,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 77,
          szName = "OrthoVNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1078,
          lEndPos = 1086,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 78,
          szName = "DeleteTxs",
          siType = 2,
          lPrec = 5,
          lBegPos = 1088,
          lEndPos = 1096,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 79,
          szName = "DrugsOnDemand",
          siType = 2,
          lPrec = 5,
          lBegPos = 1098,
          lEndPos = 1106,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 80,
          szName = "RequireASAApproval",
          siType = 2,
          lPrec = 5,
          lBegPos = 1108,
          lEndPos = 1116,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 81,
          szName = "SchClinic",
          siType = 2,
          lPrec = 10,
          lBegPos = 1118,
          lEndPos = 1126,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 82,
          szName = "ApprovePrescript",
          siType = 2,
          lPrec = 5,
          lBegPos = 1128,
          lEndPos = 1136,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 83,
          szName = "AutoLock",
          siType = 2,
          lPrec = 10,
          lBegPos = 1138,
          lEndPos = 1146,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 84,
          szName = "DefaultBank",
          siType = 96,
          lPrec = 6,
          lBegPos = 1148,
          lEndPos = 1155,
          lMaxLen = 7,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 85,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 1157,
          lEndPos = 1165,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 86,
          szName = "UseActiveDir",
          siType = 2,
          lPrec = 5,
          lBegPos = 1167,
          lEndPos = 1175,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 87,
          szName = "ProblemsNeedApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1177,
          lEndPos = 1185,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 88,
          szName = "ApproveProblems",
          siType = 2,
          lPrec = 5,
          lBegPos = 1187,
          lEndPos = 1195,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 89,
          szName = "StartupMDI",
          siType = 2,
          lPrec = 5,
          lBegPos = 1197,
          lEndPos = 1205,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 90,
          szName = "ApproveInvOrder",
          siType = 2,
          lPrec = 5,
          lBegPos = 1207,
          lEndPos = 1215,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 91,
          szName = "ApproveNotes",
          siType = 2,
          lPrec = 5,
          lBegPos = 1217,
          lEndPos = 1225,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 92,
          szName = "ApproveEHRForms",
          siType = 2,
          lPrec = 5,
          lBegPos = 1227,
          lEndPos = 1235,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 93,
          szName = "ApproveStartChks",
          siType = 2,
          lPrec = 5,
          lBegPos = 1237,
          lEndPos = 1245,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 94,
          szName = "AssignTxs",
          siType = 2,
          lPrec = 5,
          lBegPos = 1247,
          lEndPos = 1255,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 95,
          szName = "ApproveNoTxConsent",
          siType = 2,
          lPrec = 5,
          lBegPos = 1257,
          lEndPos = 1265,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 96,
          szName = "EditAppts",
          siType = 2,
          lPrec = 5,
          lBegPos = 1267,
          lEndPos = 1275,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 97,
          szName = "CanAbortEvals",
          siType = 2,
          lPrec = 5,
          lBegPos = 1277,
          lEndPos = 1285,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 98,
          szName = "IsInstructor",
          siType = 2,
          lPrec = 5,
          lBegPos = 1287,
          lEndPos = 1295,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 99,
          szName = "CanEvaluate",
          siType = 2,
          lPrec = 5,
          lBegPos = 1297,
          lEndPos = 1305,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 100,
          szName = "ApproveTxPlan",
          siType = 2,
          lPrec = 5,
          lBegPos = 1307,
          lEndPos = 1315,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 101,
          szName = "ApproveDispLock",
          siType = 2,
          lPrec = 5,
          lBegPos = 1317,
          lEndPos = 1325,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 102,
          szName = "ApproveUndefDrugs",
          siType = 2,
          lPrec = 5,
          lBegPos = 1327,
          lEndPos = 1335,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 103,
          szName = "AutoLockErr",
          siType = 2,
          lPrec = 10,
          lBegPos = 1337,
          lEndPos = 1345,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 104,
          szName = "PlanNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1347,
          lEndPos = 1355,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 105,
          szName = "CompNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1357,
          lEndPos = 1365,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 106,
          szName = "MsgRefreshRate",
          siType = 2,
          lPrec = 5,
          lBegPos = 1367,
          lEndPos = 1375,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 107,
          szName = "NeedsTxPlanApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1377,
          lEndPos = 1385,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 108,
          szName = "MaxSchDays",
          siType = 2,
          lPrec = 5,
          lBegPos = 1387,
          lEndPos = 1395,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 109,
          szName = "MaxApptReqDays",
          siType = 2,
          lPrec = 5,
          lBegPos = 1397,
          lEndPos = 1405,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 110,
          szName = "Credentials",
          siType = 1,
          lPrec = 18,
          lBegPos = 1407,
          lEndPos = 1426,
          lMaxLen = 19,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 111,
          szName = "EditLabs",
          siType = 2,
          lPrec = 5,
          lBegPos = 1428,
          lEndPos = 1436,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 112,
          szName = "LettersNeedApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 1438,
          lEndPos = 1446,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 113,
          szName = "ApproveLetters",
          siType = 2,
          lPrec = 5,
          lBegPos = 1448,
          lEndPos = 1456,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 114,
          szName = "MsgAuthenticate",
          siType = 2,
          lPrec = 5,
          lBegPos = 1458,
          lEndPos = 1466,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 115,
          szName = "MsgOutOfOffice",
          siType = 2,
          lPrec = 5,
          lBegPos = 1468,
          lEndPos = 1476,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 116,
          szName = "MsgOutOfOfficeText",
          siType = 1,
          lPrec = 4000,
          lBegPos = 1478,
          lEndPos = 5479,
          lMaxLen = 4001,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 117,
          szName = "DefaultInfoMgrTab",
          siType = 2,
          lPrec = 5,
          lBegPos = 5481,
          lEndPos = 5489,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 118,
          szName = "EnforcePIN",
          siType = 2,
          lPrec = 5,
          lBegPos = 5491,
          lEndPos = 5499,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 119,
          szName = "PIN",
          siType = 1,
          lPrec = 45,
          lBegPos = 5501,
          lEndPos = 5547,
          lMaxLen = 46,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 120,
          szName = "PINLocked",
          siType = 2,
          lPrec = 5,
          lBegPos = 5549,
          lEndPos = 5557,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 121,
          szName = "ProxyAppMode",
          siType = 2,
          lPrec = 5,
          lBegPos = 5559,
          lEndPos = 5567,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 122,
          szName = "OpenSchClinicMode",
          siType = 2,
          lPrec = 5,
          lBegPos = 5569,
          lEndPos = 5577,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 123,
          szName = "CanUseEmergMode",
          siType = 2,
          lPrec = 5,
          lBegPos = 5579,
          lEndPos = 5587,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 124,
          szName = "PrescribeCS",
          siType = 2,
          lPrec = 5,
          lBegPos = 5589,
          lEndPos = 5597,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 125,
          szName = "PrescribeCSSchedule",
          siType = 2,
          lPrec = 5,
          lBegPos = 5599,
          lEndPos = 5607,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 126,
          szName = "PrescribeNarcotic",
          siType = 2,
          lPrec = 5,
          lBegPos = 5609,
          lEndPos = 5617,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 127,
          szName = "ApproveCS",
          siType = 2,
          lPrec = 5,
          lBegPos = 5619,
          lEndPos = 5627,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 128,
          szName = "ApproveCSSchedule",
          siType = 2,
          lPrec = 5,
          lBegPos = 5629,
          lEndPos = 5637,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 129,
          szName = "ApproveNarcotic",
          siType = 2,
          lPrec = 5,
          lBegPos = 5639,
          lEndPos = 5647,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 130,
          szName = "CanUseERx",
          siType = 2,
          lPrec = 5,
          lBegPos = 5649,
          lEndPos = 5657,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 131,
          szName = "PrescribeProxyMode",
          siType = 2,
          lPrec = 5,
          lBegPos = 5659,
          lEndPos = 5667,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 132,
          szName = "AutoSpellChk",
          siType = 2,
          lPrec = 5,
          lBegPos = 5669,
          lEndPos = 5677,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 133,
          szName = "MsgAccess",
          siType = 2,
          lPrec = 5,
          lBegPos = 5679,
          lEndPos = 5687,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 134,
          szName = "EnterAlerts",
          siType = 2,
          lPrec = 5,
          lBegPos = 5689,
          lEndPos = 5697,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 135,
          szName = "EnterAllergies",
          siType = 2,
          lPrec = 5,
          lBegPos = 5699,
          lEndPos = 5707,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 136,
          szName = "EnterMedProb",
          siType = 2,
          lPrec = 5,
          lBegPos = 5709,
          lEndPos = 5717,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 137,
          szName = "ChartLockDelay",
          siType = 2,
          lPrec = 5,
          lBegPos = 5719,
          lEndPos = 5727,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 138,
          szName = "TempChartUnlock",
          siType = 2,
          lPrec = 5,
          lBegPos = 5729,
          lEndPos = 5737,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 139,
          szName = "TempChartUnlockDays",
          siType = 2,
          lPrec = 5,
          lBegPos = 5739,
          lEndPos = 5747,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 140,
          szName = "TempChartUnlockHours",
          siType = 2,
          lPrec = 5,
          lBegPos = 5749,
          lEndPos = 5757,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 141,
          szName = "CanTempChartUnlock",
          siType = 2,
          lPrec = 5,
          lBegPos = 5759,
          lEndPos = 5767,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 142,
          szName = "EMailSubscribe",
          siType = 2,
          lPrec = 5,
          lBegPos = 5769,
          lEndPos = 5777,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 143,
          szName = "EMailNotify",
          siType = 1,
          lPrec = 40,
          lBegPos = 5779,
          lEndPos = 5820,
          lMaxLen = 41,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 144,
          szName = "SurgeryNeedsApp",
          siType = 2,
          lPrec = 5,
          lBegPos = 5822,
          lEndPos = 5830,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 145,
          szName = "ApproveSurgery",
          siType = 2,
          lPrec = 5,
          lBegPos = 5832,
          lEndPos = 5840,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 146,
          szName = "ApproveDrugWaste",
          siType = 2,
          lPrec = 5,
          lBegPos = 5842,
          lEndPos = 5850,
          lMaxLen = 8,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 147,
          szName = "CallCenterId",
          siType = 1,
          lPrec = 40,
          lBegPos = 5852,
          lEndPos = 5893,
          lMaxLen = 41,
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 148,
          szName = "CallCenterPrompt",
          siType = 2,
          lPrec = 5,
          lBegPos = 5895,
          lEndPos = 5903,
          lMaxLen = 8,
        },
      };

      // Index entries refer to columns only through the siColId values in siColIdxId. Renumbering
      // column 1 or 2, or changing their order, would leave these entries pointing at different
      // columns. Both keyed columns have siType 2, lPrec 10 and lMaxLen 8. Both index entries give
      // lKeyLen 10, which matches lPrec rather than lMaxLen. A new index on another column needs
      // its own siIdxId, the next value being 3, and a raised siNumIdx in the header.
      this.USERSHIS_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
        new dbCheckShared.stHdrOO4Oindex
        {
          // The first entry is the only one flagged both siPrimary 1 and siUnique 1, and it is
          // keyed on the column with siColId 1, UsersHis. The second entry, USERSHIS_USER, has 0
          // for both flags and is keyed on column 2, User. In both entries siFldsInKey equals the
          // length of siColIdxId, which is 1. A key spanning more columns needs both the array and
          // siFldsInKey extended together.
          szTableName = "USERSHIS",
          siIdxId = 1,
          szName = "USERSHIS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[1] {1, },
        },
        new dbCheckShared.stHdrOO4Oindex
        {
          szTableName = "USERSHIS",
          siIdxId = 2,
          szName = "USERSHIS_USER",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[1] {2, },
        },
      };
      // Header values tie back to the lists. siNumCol 148 and siNumIdx 2 are the list counts.
      // lRecSize 5905 is the last column's lEndPos of 5903 plus the same gap of 2 used between
      // columns: CallCenterPrompt starts at 5895 and ends at 5895 plus 8. siPrimaryIdx is 0, which
      // is the list position of the entry flagged siPrimary, while that entry's own siIdxId is 1.
      // lBufSize 6586 is a separate literal not derived from anything in this code. pColumn and
      // pIndex receive the list instances held by the properties.
      USERSHIS_tab = new dbCheckShared.stHdrOO4Otbl()
      {
        szTableName = "USERSHIS",
        siNumCol = 148,
        lRecSize = 5905,
        lBufSize = 6586,
        pColumn = USERSHIS_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = USERSHIS_idx,
      };
    }
  }
}
