/*
 * Describes the layout of a table named USERSHIS as fixed data: 154 column descriptors, two index
 * descriptors, and a table header that ties them together. The constructor does all the work. It
 * fills the column list, then the index list, then builds the header, whose pColumn and pIndex
 * point at those same two lists, and stores each in a public property. GetTableDefn returns the
 * header. No database is read or written here, so any change to the table layout must be made by
 * editing these literals so they stay consistent with each other.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Every instance builds its own new lists in the constructor, so edits to one instance's lists
    /// or header do not show in another instance.
    /// </summary>
    public class USERSHIS
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 154. The header's pColumn refers to this
        /// same list object, so adding or removing entries here changes what the header describes.
        /// Assigning a new list to this property afterwards does not update pColumn, which keeps
        /// pointing at the old list.
        /// </summary>
        public List<stHdrOO4Ocol> USERSHIS_col { get; set; }
        /// <summary>
        /// Index descriptors shared by reference with the header's pIndex. As with the column list,
        /// replacing the list through the setter leaves pIndex on the original list.
        /// </summary>
        public List<stHdrOO4Oindex> USERSHIS_idx { get; set; }
        /// <summary>
        /// Header assembled last in the constructor. Its siNumCol, siNumIdx, lRecSize and lBufSize
        /// are plain numbers, not computed from the lists, so they go stale if the lists are edited
        /// without updating them as well.
        /// </summary>
        public stHdrOO4Otbl USERSHIS_tab { get; set; }


        /// <summary>
        /// Returns whatever USERSHIS_tab holds at the time of the call. After construction that is
        /// the header built below, unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSHIS_tab;
        }
        /// <summary>
        /// Builds columns first, indexes second and the header last. The header block reads
        /// USERSHIS_col and USERSHIS_idx, which stay null until the first two blocks assign them.
        /// Moving the header block earlier would leave pColumn and pIndex null.
        /// </summary>
        public USERSHIS()
        {
            // Every column follows one layout rule: lEndPos = lBegPos + lMaxLen, and the next
            // column's lBegPos is the previous lEndPos + 2. For example, Name starts at 39 with
            // lMaxLen 31 and ends at 70, and Password then starts at 72. Inserting or widening a
            // column means shifting lBegPos and lEndPos of every later column and updating
            // lRecSize.
            List<stHdrOO4Ocol> strhdroo4ocols = new List<stHdrOO4Ocol>();
            // The first column starts at offset 0 and spans 0 to 8. Its siColId of 1 is the only
            // key column of the primary index defined below.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 1, szName = "UsersHis", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L });
            // Begins at 10, two positions after the previous lEndPos of 8; that two-position gap
            // recurs between every pair of neighbours. This column's siColId of 2 is the key of
            // the second index.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L });
            // For every siType 96 column in this list, lMaxLen is one more than lPrec, here 17
            // against 16, giving 20 + 17 = 37. For siType 2 columns, by contrast, lMaxLen is 8
            // whether lPrec is 10 or 5.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 3, szName = "Logon", siType = 96, lPrec = 16L, lBegPos = 20L, lEndPos = 37L, lMaxLen = 17L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 4, szName = "Name", siType = 96, lPrec = 30L, lBegPos = 39L, lEndPos = 70L, lMaxLen = 31L });
            // siType 1 columns follow the same lMaxLen = lPrec + 1 rule as siType 96. Here lPrec
            // 61 gives lMaxLen 62, and 72 + 62 puts lEndPos at 134.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 5, szName = "Password", siType = 1, lPrec = 61L, lBegPos = 72L, lEndPos = 134L, lMaxLen = 62L });
            // A siType 2 column with lPrec 10 still spans only eight positions, 136 to 144, the
            // same width as the lPrec 5 columns that follow.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 6, szName = "Level", siType = 2, lPrec = 10L, lBegPos = 136L, lEndPos = 144L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 7, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 146L, lEndPos = 157L, lMaxLen = 11L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 159L, lEndPos = 167L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 9, szName = "ClaimDoctor", siType = 96, lPrec = 10L, lBegPos = 169L, lEndPos = 180L, lMaxLen = 11L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 10, szName = "Locked", siType = 2, lPrec = 5L, lBegPos = 182L, lEndPos = 190L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 11, szName = "Scheduler", siType = 2, lPrec = 5L, lBegPos = 192L, lEndPos = 200L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 12, szName = "RestrictDays", siType = 2, lPrec = 5L, lBegPos = 202L, lEndPos = 210L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 13, szName = "First", siType = 96, lPrec = 30L, lBegPos = 212L, lEndPos = 243L, lMaxLen = 31L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 14, szName = "DisableAutoChart", siType = 2, lPrec = 5L, lBegPos = 245L, lEndPos = 253L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 15, szName = "MaxChartOut", siType = 2, lPrec = 10L, lBegPos = 255L, lEndPos = 263L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 16, szName = "MaxHoursOut", siType = 2, lPrec = 10L, lBegPos = 265L, lEndPos = 273L, lMaxLen = 8L });
            // Every siType 12 column carries lPrec 1 and lMaxLen 8, so it spans the same eight
            // positions as a siType 2 column: 275 + 8 = 283.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 17, szName = "EffDate", siType = 12, lPrec = 1L, lBegPos = 275L, lEndPos = 283L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 18, szName = "ExpDate", siType = 12, lPrec = 1L, lBegPos = 285L, lEndPos = 293L, lMaxLen = 8L });
            // 285 + 8 from ExpDate gives 293, and the gap of two puts this column at 295. Its
            // lMaxLen of 13 then ends it at 308.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 19, szName = "SwipeLogon", siType = 96, lPrec = 12L, lBegPos = 295L, lEndPos = 308L, lMaxLen = 13L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 20, szName = "SwipePassword", siType = 96, lPrec = 45L, lBegPos = 310L, lEndPos = 356L, lMaxLen = 46L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 21, szName = "PwdLastChanged", siType = 12, lPrec = 1L, lBegPos = 358L, lEndPos = 366L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 22, szName = "MinSchHours", siType = 2, lPrec = 10L, lBegPos = 368L, lEndPos = 376L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 23, szName = "Import", siType = 96, lPrec = 10L, lBegPos = 378L, lEndPos = 389L, lMaxLen = 11L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 24, szName = "MinContacts", siType = 2, lPrec = 5L, lBegPos = 391L, lEndPos = 399L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 25, szName = "AddSteps", siType = 2, lPrec = 5L, lBegPos = 401L, lEndPos = 409L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 26, szName = "ConsultantType", siType = 2, lPrec = 5L, lBegPos = 411L, lEndPos = 419L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 27, szName = "IsManager", siType = 2, lPrec = 5L, lBegPos = 421L, lEndPos = 429L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 28, szName = "RestrictedApproval", siType = 2, lPrec = 5L, lBegPos = 431L, lEndPos = 439L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 29, szName = "Preferred", siType = 96, lPrec = 30L, lBegPos = 441L, lEndPos = 472L, lMaxLen = 31L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 30, szName = "Middle", siType = 96, lPrec = 15L, lBegPos = 474L, lEndPos = 490L, lMaxLen = 16L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 31, szName = "Sex", siType = 2, lPrec = 5L, lBegPos = 492L, lEndPos = 500L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 32, szName = "Birth", siType = 12, lPrec = 1L, lBegPos = 502L, lEndPos = 510L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 33, szName = "Address1", siType = 96, lPrec = 30L, lBegPos = 512L, lEndPos = 543L, lMaxLen = 31L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 34, szName = "Address2", siType = 96, lPrec = 30L, lBegPos = 545L, lEndPos = 576L, lMaxLen = 31L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 35, szName = "City", siType = 96, lPrec = 24L, lBegPos = 578L, lEndPos = 603L, lMaxLen = 25L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 36, szName = "Province", siType = 96, lPrec = 6L, lBegPos = 605L, lEndPos = 612L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 37, szName = "Postal", siType = 96, lPrec = 15L, lBegPos = 614L, lEndPos = 630L, lMaxLen = 16L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 38, szName = "AddressOther", siType = 96, lPrec = 15L, lBegPos = 632L, lEndPos = 648L, lMaxLen = 16L });
            // Narrow siType 96 columns keep the same rule: lPrec 4 gives lMaxLen 5, so 650 + 5 =
            // 655.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 39, szName = "HomeArea", siType = 96, lPrec = 4L, lBegPos = 650L, lEndPos = 655L, lMaxLen = 5L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 40, szName = "HomePhone", siType = 96, lPrec = 8L, lBegPos = 657L, lEndPos = 666L, lMaxLen = 9L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 41, szName = "AltArea", siType = 96, lPrec = 4L, lBegPos = 668L, lEndPos = 673L, lMaxLen = 5L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 42, szName = "AltPhone", siType = 96, lPrec = 8L, lBegPos = 675L, lEndPos = 684L, lMaxLen = 9L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 43, szName = "Email", siType = 96, lPrec = 40L, lBegPos = 686L, lEndPos = 727L, lMaxLen = 41L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 44, szName = "Note", siType = 96, lPrec = 40L, lBegPos = 729L, lEndPos = 770L, lMaxLen = 41L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 45, szName = "DeptCode", siType = 96, lPrec = 6L, lBegPos = 772L, lEndPos = 779L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 46, szName = "DeptRoom", siType = 96, lPrec = 6L, lBegPos = 781L, lEndPos = 788L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 47, szName = "DeptArea", siType = 96, lPrec = 4L, lBegPos = 790L, lEndPos = 795L, lMaxLen = 5L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 48, szName = "DeptPhone", siType = 96, lPrec = 8L, lBegPos = 797L, lEndPos = 806L, lMaxLen = 9L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 49, szName = "AddNotes", siType = 2, lPrec = 5L, lBegPos = 808L, lEndPos = 816L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 50, szName = "EditNotes", siType = 2, lPrec = 5L, lBegPos = 818L, lEndPos = 826L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 51, szName = "EditTxs", siType = 2, lPrec = 5L, lBegPos = 828L, lEndPos = 836L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 52, szName = "RequireLabApp", siType = 2, lPrec = 5L, lBegPos = 838L, lEndPos = 846L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 53, szName = "CanApproveLabs", siType = 2, lPrec = 5L, lBegPos = 848L, lEndPos = 856L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 54, szName = "ApprovePlanTx", siType = 2, lPrec = 5L, lBegPos = 858L, lEndPos = 866L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 55, szName = "ApproveCompTx", siType = 2, lPrec = 5L, lBegPos = 868L, lEndPos = 876L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 56, szName = "ApproveExistingTx", siType = 2, lPrec = 5L, lBegPos = 878L, lEndPos = 886L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 57, szName = "ExistingNeedsApp", siType = 2, lPrec = 5L, lBegPos = 888L, lEndPos = 896L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 58, szName = "IsGroupManager", siType = 2, lPrec = 5L, lBegPos = 898L, lEndPos = 906L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 59, szName = "Custom1", siType = 96, lPrec = 6L, lBegPos = 908L, lEndPos = 915L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 60, szName = "Custom2", siType = 96, lPrec = 6L, lBegPos = 917L, lEndPos = 924L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 61, szName = "Custom3", siType = 96, lPrec = 6L, lBegPos = 926L, lEndPos = 933L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 62, szName = "Custom4", siType = 96, lPrec = 6L, lBegPos = 935L, lEndPos = 942L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 63, szName = "Custom5", siType = 96, lPrec = 6L, lBegPos = 944L, lEndPos = 951L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 64, szName = "Custom6", siType = 96, lPrec = 6L, lBegPos = 953L, lEndPos = 960L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 65, szName = "Custom7", siType = 96, lPrec = 6L, lBegPos = 962L, lEndPos = 969L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 66, szName = "Custom8", siType = 96, lPrec = 6L, lBegPos = 971L, lEndPos = 978L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 67, szName = "Custom9", siType = 96, lPrec = 6L, lBegPos = 980L, lEndPos = 987L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 68, szName = "Custom10", siType = 96, lPrec = 6L, lBegPos = 989L, lEndPos = 996L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 69, szName = "ConditionNeedsApp", siType = 2, lPrec = 5L, lBegPos = 998L, lEndPos = 1006L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 70, szName = "ApproveConditionTx", siType = 2, lPrec = 5L, lBegPos = 1008L, lEndPos = 1016L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 71, szName = "MobileId", siType = 96, lPrec = 8L, lBegPos = 1018L, lEndPos = 1027L, lMaxLen = 9L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 72, szName = "MobilePassword", siType = 96, lPrec = 6L, lBegPos = 1029L, lEndPos = 1036L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 73, szName = "PerioNeedsApp", siType = 2, lPrec = 5L, lBegPos = 1038L, lEndPos = 1046L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 74, szName = "ApprovePerio", siType = 2, lPrec = 5L, lBegPos = 1048L, lEndPos = 1056L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 75, szName = "PerMeth", siType = 2, lPrec = 10L, lBegPos = 1058L, lEndPos = 1066L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 76, szName = "ApproveOrthoV", siType = 2, lPrec = 5L, lBegPos = 1068L, lEndPos = 1076L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 77, szName = "OrthoVNeedsApp", siType = 2, lPrec = 5L, lBegPos = 1078L, lEndPos = 1086L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 78, szName = "DeleteTxs", siType = 2, lPrec = 5L, lBegPos = 1088L, lEndPos = 1096L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 79, szName = "DrugsOnDemand", siType = 2, lPrec = 5L, lBegPos = 1098L, lEndPos = 1106L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 80, szName = "RequireASAApproval", siType = 2, lPrec = 5L, lBegPos = 1108L, lEndPos = 1116L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 81, szName = "SchClinic", siType = 2, lPrec = 10L, lBegPos = 1118L, lEndPos = 1126L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 82, szName = "ApprovePrescript", siType = 2, lPrec = 5L, lBegPos = 1128L, lEndPos = 1136L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 83, szName = "AutoLock", siType = 2, lPrec = 10L, lBegPos = 1138L, lEndPos = 1146L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 84, szName = "DefaultBank", siType = 96, lPrec = 6L, lBegPos = 1148L, lEndPos = 1155L, lMaxLen = 7L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 85, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 1157L, lEndPos = 1165L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 86, szName = "UseActiveDir", siType = 2, lPrec = 5L, lBegPos = 1167L, lEndPos = 1175L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 87, szName = "ProblemsNeedApp", siType = 2, lPrec = 5L, lBegPos = 1177L, lEndPos = 1185L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 88, szName = "ApproveProblems", siType = 2, lPrec = 5L, lBegPos = 1187L, lEndPos = 1195L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 89, szName = "StartupMDI", siType = 2, lPrec = 5L, lBegPos = 1197L, lEndPos = 1205L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 90, szName = "ApproveInvOrder", siType = 2, lPrec = 5L, lBegPos = 1207L, lEndPos = 1215L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 91, szName = "ApproveNotes", siType = 2, lPrec = 5L, lBegPos = 1217L, lEndPos = 1225L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 92, szName = "ApproveEHRForms", siType = 2, lPrec = 5L, lBegPos = 1227L, lEndPos = 1235L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 93, szName = "ApproveStartChks", siType = 2, lPrec = 5L, lBegPos = 1237L, lEndPos = 1245L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 94, szName = "AssignTxs", siType = 2, lPrec = 5L, lBegPos = 1247L, lEndPos = 1255L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 95, szName = "ApproveNoTxConsent", siType = 2, lPrec = 5L, lBegPos = 1257L, lEndPos = 1265L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 96, szName = "EditAppts", siType = 2, lPrec = 5L, lBegPos = 1267L, lEndPos = 1275L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 97, szName = "CanAbortEvals", siType = 2, lPrec = 5L, lBegPos = 1277L, lEndPos = 1285L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 98, szName = "IsInstructor", siType = 2, lPrec = 5L, lBegPos = 1287L, lEndPos = 1295L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 99, szName = "CanEvaluate", siType = 2, lPrec = 5L, lBegPos = 1297L, lEndPos = 1305L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 100, szName = "ApproveTxPlan", siType = 2, lPrec = 5L, lBegPos = 1307L, lEndPos = 1315L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 101, szName = "ApproveDispLock", siType = 2, lPrec = 5L, lBegPos = 1317L, lEndPos = 1325L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 102, szName = "ApproveUndefDrugs", siType = 2, lPrec = 5L, lBegPos = 1327L, lEndPos = 1335L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 103, szName = "AutoLockErr", siType = 2, lPrec = 10L, lBegPos = 1337L, lEndPos = 1345L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 104, szName = "PlanNeedsApp", siType = 2, lPrec = 5L, lBegPos = 1347L, lEndPos = 1355L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 105, szName = "CompNeedsApp", siType = 2, lPrec = 5L, lBegPos = 1357L, lEndPos = 1365L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 106, szName = "MsgRefreshRate", siType = 2, lPrec = 5L, lBegPos = 1367L, lEndPos = 1375L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 107, szName = "NeedsTxPlanApp", siType = 2, lPrec = 5L, lBegPos = 1377L, lEndPos = 1385L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 108, szName = "MaxSchDays", siType = 2, lPrec = 5L, lBegPos = 1387L, lEndPos = 1395L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 109, szName = "MaxApptReqDays", siType = 2, lPrec = 5L, lBegPos = 1397L, lEndPos = 1405L, lMaxLen = 8L });
            // Another siType 1 column: 1407 + 19 = 1426, and the next column begins at 1428.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 110, szName = "Credentials", siType = 1, lPrec = 18L, lBegPos = 1407L, lEndPos = 1426L, lMaxLen = 19L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 111, szName = "EditLabs", siType = 2, lPrec = 5L, lBegPos = 1428L, lEndPos = 1436L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 112, szName = "LettersNeedApp", siType = 2, lPrec = 5L, lBegPos = 1438L, lEndPos = 1446L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 113, szName = "ApproveLetters", siType = 2, lPrec = 5L, lBegPos = 1448L, lEndPos = 1456L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 114, szName = "MsgAuthenticate", siType = 2, lPrec = 5L, lBegPos = 1458L, lEndPos = 1466L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 115, szName = "MsgOutOfOffice", siType = 2, lPrec = 5L, lBegPos = 1468L, lEndPos = 1476L, lMaxLen = 8L });
            // By far the widest column: 1478 + 4001 gives lEndPos 5479. This is why every offset
            // after it sits about four thousand positions further on than its neighbours before it
            // would suggest.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 116, szName = "MsgOutOfOfficeText", siType = 1, lPrec = 4000L, lBegPos = 1478L, lEndPos = 5479L, lMaxLen = 4001L });
            // Resumes the usual gap after the wide column: 5479 + 2 = 5481, then 5481 + 8 = 5489.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 117, szName = "DefaultInfoMgrTab", siType = 2, lPrec = 5L, lBegPos = 5481L, lEndPos = 5489L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 118, szName = "EnforcePIN", siType = 2, lPrec = 5L, lBegPos = 5491L, lEndPos = 5499L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 119, szName = "PIN", siType = 1, lPrec = 45L, lBegPos = 5501L, lEndPos = 5547L, lMaxLen = 46L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 120, szName = "PINLocked", siType = 2, lPrec = 5L, lBegPos = 5549L, lEndPos = 5557L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 121, szName = "ProxyAppMode", siType = 2, lPrec = 5L, lBegPos = 5559L, lEndPos = 5567L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 122, szName = "OpenSchClinicMode", siType = 2, lPrec = 5L, lBegPos = 5569L, lEndPos = 5577L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 123, szName = "CanUseEmergMode", siType = 2, lPrec = 5L, lBegPos = 5579L, lEndPos = 5587L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 124, szName = "PrescribeCS", siType = 2, lPrec = 5L, lBegPos = 5589L, lEndPos = 5597L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 125, szName = "PrescribeCSSchedule", siType = 2, lPrec = 5L, lBegPos = 5599L, lEndPos = 5607L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 126, szName = "PrescribeNarcotic", siType = 2, lPrec = 5L, lBegPos = 5609L, lEndPos = 5617L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 127, szName = "ApproveCS", siType = 2, lPrec = 5L, lBegPos = 5619L, lEndPos = 5627L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 128, szName = "ApproveCSSchedule", siType = 2, lPrec = 5L, lBegPos = 5629L, lEndPos = 5637L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 129, szName = "ApproveNarcotic", siType = 2, lPrec = 5L, lBegPos = 5639L, lEndPos = 5647L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 130, szName = "CanUseERx", siType = 2, lPrec = 5L, lBegPos = 5649L, lEndPos = 5657L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 131, szName = "PrescribeProxyMode", siType = 2, lPrec = 5L, lBegPos = 5659L, lEndPos = 5667L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 132, szName = "AutoSpellChk", siType = 2, lPrec = 5L, lBegPos = 5669L, lEndPos = 5677L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 133, szName = "MsgAccess", siType = 2, lPrec = 5L, lBegPos = 5679L, lEndPos = 5687L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 134, szName = "EnterAlerts", siType = 2, lPrec = 5L, lBegPos = 5689L, lEndPos = 5697L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 135, szName = "EnterAllergies", siType = 2, lPrec = 5L, lBegPos = 5699L, lEndPos = 5707L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 136, szName = "EnterMedProb", siType = 2, lPrec = 5L, lBegPos = 5709L, lEndPos = 5717L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 137, szName = "ChartLockDelay", siType = 2, lPrec = 5L, lBegPos = 5719L, lEndPos = 5727L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 138, szName = "TempChartUnlock", siType = 2, lPrec = 5L, lBegPos = 5729L, lEndPos = 5737L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 139, szName = "TempChartUnlockDays", siType = 2, lPrec = 5L, lBegPos = 5739L, lEndPos = 5747L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 140, szName = "TempChartUnlockHours", siType = 2, lPrec = 5L, lBegPos = 5749L, lEndPos = 5757L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 141, szName = "CanTempChartUnlock", siType = 2, lPrec = 5L, lBegPos = 5759L, lEndPos = 5767L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 142, szName = "EMailSubscribe", siType = 2, lPrec = 5L, lBegPos = 5769L, lEndPos = 5777L, lMaxLen = 8L });
            // siType 1 again, with lPrec 40 and lMaxLen 41: 5779 + 41 = 5820.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 143, szName = "EMailNotify", siType = 1, lPrec = 40L, lBegPos = 5779L, lEndPos = 5820L, lMaxLen = 41L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 144, szName = "SurgeryNeedsApp", siType = 2, lPrec = 5L, lBegPos = 5822L, lEndPos = 5830L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 145, szName = "ApproveSurgery", siType = 2, lPrec = 5L, lBegPos = 5832L, lEndPos = 5840L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 146, szName = "ApproveDrugWaste", siType = 2, lPrec = 5L, lBegPos = 5842L, lEndPos = 5850L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 147, szName = "CallCenterId", siType = 1, lPrec = 40L, lBegPos = 5852L, lEndPos = 5893L, lMaxLen = 41L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 148, szName = "CallCenterPrompt", siType = 2, lPrec = 5L, lBegPos = 5895L, lEndPos = 5903L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 149, szName = "EMailForward", siType = 2, lPrec = 5L, lBegPos = 5905L, lEndPos = 5913L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 150, szName = "RequestApproval", siType = 2, lPrec = 5L, lBegPos = 5915L, lEndPos = 5923L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 151, szName = "MsgDismissHighPrior", siType = 2, lPrec = 5L, lBegPos = 5925L, lEndPos = 5933L, lMaxLen = 8L });
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 152, szName = "DeletePerioExam", siType = 2, lPrec = 5L, lBegPos = 5935L, lEndPos = 5943L, lMaxLen = 8L });
            // The two siType 12 columns near the end keep the lPrec 1, lMaxLen 8 pattern: 5945 + 8
            // = 5953.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 153, szName = "MsgOutOfOfficeStart", siType = 12, lPrec = 1L, lBegPos = 5945L, lEndPos = 5953L, lMaxLen = 8L });
            // Last column. Its lEndPos of 5963 plus the usual two-position gap gives the 5965
            // stored as lRecSize below, so adding a column after this one, or changing any earlier
            // width, must update that figure too.
            strhdroo4ocols.Add(new stHdrOO4Ocol { siColId = 154, szName = "MsgOutOfOfficeEnd", siType = 12, lPrec = 1L, lBegPos = 5955L, lEndPos = 5963L, lMaxLen = 8L });
            // The list is assigned by reference, so this property and the header's pColumn share
            // the one list.
            USERSHIS_col = strhdroo4ocols;

            // Two index descriptors. Each siColIdxId entry is a siColId from the column list
            // above, and siFldsInKey matches the array length, which is 1 in both.
            List<stHdrOO4Oindex> strhdroo4oindices = new List<stHdrOO4Oindex>();
            // Marked primary and unique (both 1) over column 1. It sits at position 0 of this
            // list, the value given to siPrimaryIdx below, while its own siIdxId is 1, so keep it
            // first if the list is reordered. lKeyLen 10 equals the keyed column's lPrec of 10,
            // not its lMaxLen of 8.
            strhdroo4oindices.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSHIS",
                siIdxId = 1,
                szName = "USERSHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Marked neither primary nor unique (both 0, against 1 for the first entry), over
            // column 2. Its lKeyLen of 10 again matches the keyed column's lPrec of 10 rather than
            // its lMaxLen of 8. siIdxId continues at 2.
            strhdroo4oindices.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSHIS",
                siIdxId = 2,
                szName = "USERSHIS_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });
            // Shared by reference with the header's pIndex, like the column list.
            USERSHIS_idx = strhdroo4oindices;

            // Header fields are set one by one after the object is created. The counts and sizes
            // are literals that have to be kept in agreement with the two lists by hand.
            stHdrOO4Otbl strhdroo4otbl = new stHdrOO4Otbl();
            strhdroo4otbl.szTableName = "USERSHIS";
            // 154 equals both the number of columns added above and the highest siColId, since the
            // ids run from 1 without gaps.
            strhdroo4otbl.siNumCol = 154;
            // The last column's lEndPos of 5963 plus the two-position gap used between columns.
            strhdroo4otbl.lRecSize = 5965;
            // 6682 is larger than lRecSize, but no value in this class derives it, so it has to be
            // maintained by hand alongside lRecSize.
            strhdroo4otbl.lBufSize = 6682;
            // Takes the property's current list, which is why the column block must run before
            // this line.
            strhdroo4otbl.pColumn = USERSHIS_col;
            // 2 equals the number of entries added to the index list.
            strhdroo4otbl.siNumIdx = 2;
            // 0 selects the first entry of pIndex, the only one with siPrimary set to 1, even
            // though that entry's siIdxId is 1.
            strhdroo4otbl.siPrimaryIdx = 0;
            // Like pColumn, this needs USERSHIS_idx to be assigned already, or it would be null.
            strhdroo4otbl.pIndex = USERSHIS_idx;
            // From here on, GetTableDefn returns this header, along with the lists it points at.
            USERSHIS_tab = strhdroo4otbl;
        }

    }
}
