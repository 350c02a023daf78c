/*
 * Builds a fixed, hand-written description of a table called USERS inside the constructor of the
 * USERS class. It makes one stHdrOO4Ocol entry per column and one stHdrOO4Oindex entry per index,
 * then an stHdrOO4Otbl header that carries both lists along with counts and sizes. Construction
 * runs in a fixed order: columns, then indexes, then the header, because the header reads
 * USERS_col and USERS_idx, which stay null until their lists are assigned. Index entries point at
 * columns only by siColId number, so the two lists are linked through those integers and nothing
 * else. GetTableDefn just returns the header stored by the constructor. No offset, count or key
 * length is computed anywhere, so each is a literal that has to agree with its neighbours by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds the three parts of the USERS description as public auto-properties, all filled by the
    /// single parameterless constructor. Each new instance rebuilds the same 153 column entries, 7
    /// index entries and header from the same literal values.
    /// </summary>
    public class USERS
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 153, matching the #nn tag in each entry's
        /// trailing comment. The setter is public. USERS_tab.pColumn is given this property's value
        /// once, at construction, and nothing here sets it again if the property is later replaced.
        /// </summary>
        public List<stHdrOO4Ocol> USERS_col { get; set; }
        /// <summary>
        /// Index descriptors. Each one names its key columns by siColId through siColIdxId, not by
        /// list position. An index over 21 therefore means the column whose siColId is 21 (Audit),
        /// which happens to sit at list position 20.
        /// </summary>
        public List<stHdrOO4Oindex> USERS_idx { get; set; }
        /// <summary>
        /// Table header built last in the constructor from the two lists and handed out by
        /// GetTableDefn. Its siNumCol, siNumIdx, lRecSize, lBufSize and siPrimaryIdx are literals.
        /// Adding, removing or resizing a column or index means editing the matching values here
        /// too.
        /// </summary>
        public stHdrOO4Otbl USERS_tab { get; set; }

        /// <summary>
        /// Takes no input, so every instance gets identical numbers. The local lists col and idx
        /// are filled completely and only then published through USERS_col and USERS_idx. The
        /// header initializer reads those properties, so moving it above either assignment would
        /// hand it a null list.
        /// </summary>
        public USERS()
        {
            // COLUMNS
            List<stHdrOO4Ocol> col = new List<stHdrOO4Ocol>();
            // First column, and the start of the layout rule every entry below keeps: lEndPos =
            // lBegPos + lMaxLen, and the next column starts at lEndPos + 2. Here 0 + 8 = 8, and
            // Logon starts at 10. Columns with siType 2 carry lMaxLen 8 whether lPrec is 5 or 10;
            // this one has lPrec 10.
            col.Add(new stHdrOO4Ocol // User // #01
            {
                siColId = 1,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // Columns with siType 96 use lMaxLen = lPrec + 1, so 16 + 1 = 17, and lEndPos is 10 +
            // 17 = 27; Name then starts at 27 + 2 = 29. Widening this to lPrec 20 would give
            // lMaxLen 21 and lEndPos 31. It would also move Name to 33, shift every later column
            // and lRecSize by 4, and change USERS_LOGON's lKeyLen.
            col.Add(new stHdrOO4Ocol // Logon // #02
            {
                siColId = 2,
                szName = "Logon",
                siType = 96,
                lPrec = 16,
                lBegPos = 10,
                lEndPos = 27,
                lMaxLen = 17
            });
            // Second key part of USERS_LEVELKEY, which counts it as lPrec + 3 = 33 toward that
            // index's lKeyLen of 76. Its span is 29 + 31 = 60, ending two short of Password at 62.
            col.Add(new stHdrOO4Ocol // Name // #03
            {
                siColId = 3,
                szName = "Name",
                siType = 96,
                lPrec = 30,
                lBegPos = 29,
                lEndPos = 60,
                lMaxLen = 31
            });
            // siType 1 follows the same lMaxLen = lPrec + 1 rule as siType 96: 61 + 1 = 62. The
            // span therefore runs from 62 to 62 + 62 = 124, and Level begins at 126.
            col.Add(new stHdrOO4Ocol // Password // #04
            {
                siColId = 4,
                szName = "Password",
                siType = 1,
                lPrec = 61,
                lBegPos = 62,
                lEndPos = 124,
                lMaxLen = 62
            });
            // Sole key of USERS_LEVEL and first key part of USERS_LEVELKEY. Both indexes count it
            // as its lPrec of 10 in lKeyLen, not as its lMaxLen of 8. USERS_AUDIT and
            // USERS_PRIMARY treat their siType 2 keys the same way.
            col.Add(new stHdrOO4Ocol // Level // #05
            {
                siColId = 5,
                szName = "Level",
                siType = 2,
                lPrec = 10,
                lBegPos = 126,
                lEndPos = 134,
                lMaxLen = 8
            });
            // Sole key column of USERS_PRODUCER. That index's lKeyLen is 13 = lPrec 10 + 3, the
            // same +3 that every siType 96 key column gets in the index entries below.
            col.Add(new stHdrOO4Ocol // Producer // #06
            {
                siColId = 6,
                szName = "Producer",
                siType = 96,
                lPrec = 10,
                lBegPos = 136,
                lEndPos = 147,
                lMaxLen = 11
            });
            // From here to #11, every column except ClaimDoctor (#08) is siType 2 with lPrec 5.
            // The lower lPrec does not narrow the span, which stays 8 wide: 149 + 8 = 157, and the
            // next column starts at 159.
            col.Add(new stHdrOO4Ocol // Deleted // #07
            {
                siColId = 7,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 149,
                lEndPos = 157,
                lMaxLen = 8
            });
            // A siType 96 column of lPrec 10 between two siType 2 columns. Its lMaxLen of 11 gives
            // 159 + 11 = 170, and the usual gap of two leads to Locked at 172.
            col.Add(new stHdrOO4Ocol // ClaimDoctor // #08
            {
                siColId = 8,
                szName = "ClaimDoctor",
                siType = 96,
                lPrec = 10,
                lBegPos = 159,
                lEndPos = 170,
                lMaxLen = 11
            });
            // siType 2, 8 wide: 172 + 8 = 180, with Scheduler following at 182.
            col.Add(new stHdrOO4Ocol // Locked // #09
            {
                siColId = 9,
                szName = "Locked",
                siType = 2,
                lPrec = 5,
                lBegPos = 172,
                lEndPos = 180,
                lMaxLen = 8
            });
            // Same shape as its neighbours: 182 + 8 = 190, so RestrictDays begins at 192.
            col.Add(new stHdrOO4Ocol // Scheduler // #10
            {
                siColId = 10,
                szName = "Scheduler",
                siType = 2,
                lPrec = 5,
                lBegPos = 182,
                lEndPos = 190,
                lMaxLen = 8
            });
            // Ends at 192 + 8 = 200. First therefore starts at 202, where the 31-wide text spans
            // resume.
            col.Add(new stHdrOO4Ocol // RestrictDays // #11
            {
                siColId = 11,
                szName = "RestrictDays",
                siType = 2,
                lPrec = 5,
                lBegPos = 192,
                lEndPos = 200,
                lMaxLen = 8
            });
            // Third key part of USERS_LEVELKEY. Traced through that index, Level contributes 10,
            // Name 30 + 3 = 33 and this column 30 + 3 = 33, which totals the 76 stored in lKeyLen.
            col.Add(new stHdrOO4Ocol // First // #12
            {
                siColId = 12,
                szName = "First",
                siType = 96,
                lPrec = 30,
                lBegPos = 202,
                lEndPos = 233,
                lMaxLen = 31
            });
            // Starts at First's end 233 + 2 = 235 and spans 235 + 8 = 243.
            col.Add(new stHdrOO4Ocol // DisableAutoChart // #13
            {
                siColId = 13,
                szName = "DisableAutoChart",
                siType = 2,
                lPrec = 5,
                lBegPos = 235,
                lEndPos = 243,
                lMaxLen = 8
            });
            // siType 2 with lPrec 10 rather than 5, yet lMaxLen stays 8: 245 + 8 = 253. Only lPrec
            // differs from the lPrec 5 flag columns around it.
            col.Add(new stHdrOO4Ocol // MaxChartOut // #14
            {
                siColId = 14,
                szName = "MaxChartOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 245,
                lEndPos = 253,
                lMaxLen = 8
            });
            // Another siType 2 column of lPrec 10: 255 + 8 = 263, with EffDate next at 265.
            col.Add(new stHdrOO4Ocol // MaxHoursOut // #15
            {
                siColId = 15,
                szName = "MaxHoursOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 255,
                lEndPos = 263,
                lMaxLen = 8
            });
            // siType 12 entries, here and at #17, #20, #36, #152 and #153, each use lPrec 1 and
            // lMaxLen 8. Their spans are therefore 8 wide like siType 2 columns: 265 + 8 = 273.
            col.Add(new stHdrOO4Ocol // EffDate // #16
            {
                siColId = 16,
                szName = "EffDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 265,
                lEndPos = 273,
                lMaxLen = 8
            });
            // Second siType 12 column in a row: 275 + 8 = 283, and SwipeLogon follows at 285.
            col.Add(new stHdrOO4Ocol // ExpDate // #17
            {
                siColId = 17,
                szName = "ExpDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 275,
                lEndPos = 283,
                lMaxLen = 8
            });
            // Key of USERS_SWIPELOGON, whose lKeyLen is 15 = lPrec 12 + 3. That index has siUnique
            // 0, unlike USERS_LOGON on Logon (#02), so it does not mark this column's values as
            // distinct. Span 285 + 13 = 298.
            col.Add(new stHdrOO4Ocol // SwipeLogon // #18
            {
                siColId = 18,
                szName = "SwipeLogon",
                siType = 96,
                lPrec = 12,
                lBegPos = 285,
                lEndPos = 298,
                lMaxLen = 13
            });
            // siType 96 with lPrec 45: lMaxLen 46 and span 300 + 46 = 346, so the next column
            // begins at 348.
            col.Add(new stHdrOO4Ocol // SwipePassword // #19
            {
                siColId = 19,
                szName = "SwipePassword",
                siType = 96,
                lPrec = 45,
                lBegPos = 300,
                lEndPos = 346,
                lMaxLen = 46
            });
            // siType 12, so lPrec 1 and 8 wide: 348 + 8 = 356.
            col.Add(new stHdrOO4Ocol // PwdLastChanged // #20
            {
                siColId = 20,
                szName = "PwdLastChanged",
                siType = 12,
                lPrec = 1,
                lBegPos = 348,
                lEndPos = 356,
                lMaxLen = 8
            });
            // Sole key of USERS_AUDIT. The siType 2 key is counted at its lPrec, so that index's
            // lKeyLen is 10. Span 358 + 8 = 366.
            col.Add(new stHdrOO4Ocol // Audit // #21
            {
                siColId = 21,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 358,
                lEndPos = 366,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // IsInstructor // #22
            {
                siColId = 22,
                szName = "IsInstructor",
                siType = 2,
                lPrec = 5,
                lBegPos = 368,
                lEndPos = 376,
                lMaxLen = 8
            });
            // siType 2 with lPrec 5: 378 + 8 = 386, leading to MaxApptReqDays at 388.
            col.Add(new stHdrOO4Ocol // MaxSchDays // #23
            {
                siColId = 23,
                szName = "MaxSchDays",
                siType = 2,
                lPrec = 5,
                lBegPos = 378,
                lEndPos = 386,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MaxApptReqDays // #24
            {
                siColId = 24,
                szName = "MaxApptReqDays",
                siType = 2,
                lPrec = 5,
                lBegPos = 388,
                lEndPos = 396,
                lMaxLen = 8
            });
            // siType 1 with lPrec 18, so lMaxLen 19 by the +1 rule. Span 398 + 19 = 417, and
            // MinSchHours starts at 419.
            col.Add(new stHdrOO4Ocol // Credentials // #25
            {
                siColId = 25,
                szName = "Credentials",
                siType = 1,
                lPrec = 18,
                lBegPos = 398,
                lEndPos = 417,
                lMaxLen = 19
            });
            // siType 2 with lPrec 10: 419 + 8 = 427, then Import at 429.
            col.Add(new stHdrOO4Ocol // MinSchHours // #26
            {
                siColId = 26,
                szName = "MinSchHours",
                siType = 2,
                lPrec = 10,
                lBegPos = 419,
                lEndPos = 427,
                lMaxLen = 8
            });
            // siType 96 with lPrec 10: lMaxLen 11, span 429 + 11 = 440.
            col.Add(new stHdrOO4Ocol // Import // #27
            {
                siColId = 27,
                szName = "Import",
                siType = 96,
                lPrec = 10,
                lBegPos = 429,
                lEndPos = 440,
                lMaxLen = 11
            });
            col.Add(new stHdrOO4Ocol // MinContacts // #28
            {
                siColId = 28,
                szName = "MinContacts",
                siType = 2,
                lPrec = 5,
                lBegPos = 442,
                lEndPos = 450,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // AddSteps // #29
            {
                siColId = 29,
                szName = "AddSteps",
                siType = 2,
                lPrec = 5,
                lBegPos = 452,
                lEndPos = 460,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ConsultantType // #30
            {
                siColId = 30,
                szName = "ConsultantType",
                siType = 2,
                lPrec = 5,
                lBegPos = 462,
                lEndPos = 470,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // IsManager // #31
            {
                siColId = 31,
                szName = "IsManager",
                siType = 2,
                lPrec = 5,
                lBegPos = 472,
                lEndPos = 480,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // RestrictedApproval // #32
            {
                siColId = 32,
                szName = "RestrictedApproval",
                siType = 2,
                lPrec = 5,
                lBegPos = 482,
                lEndPos = 490,
                lMaxLen = 8
            });
            // First of a run of 31-wide text columns with lPrec 30: 492 + 31 = 523.
            col.Add(new stHdrOO4Ocol // Preferred // #33
            {
                siColId = 33,
                szName = "Preferred",
                siType = 96,
                lPrec = 30,
                lBegPos = 492,
                lEndPos = 523,
                lMaxLen = 31
            });
            // lPrec 15 gives lMaxLen 16: 525 + 16 = 541, then Sex at 543.
            col.Add(new stHdrOO4Ocol // Middle // #34
            {
                siColId = 34,
                szName = "Middle",
                siType = 96,
                lPrec = 15,
                lBegPos = 525,
                lEndPos = 541,
                lMaxLen = 16
            });
            // siType 2 between two text runs: 543 + 8 = 551.
            col.Add(new stHdrOO4Ocol // Sex // #35
            {
                siColId = 35,
                szName = "Sex",
                siType = 2,
                lPrec = 5,
                lBegPos = 543,
                lEndPos = 551,
                lMaxLen = 8
            });
            // siType 12, 8 wide: 553 + 8 = 561, with Address1 following at 563.
            col.Add(new stHdrOO4Ocol // Birth // #36
            {
                siColId = 36,
                szName = "Birth",
                siType = 12,
                lPrec = 1,
                lBegPos = 553,
                lEndPos = 561,
                lMaxLen = 8
            });
            // lPrec 30, so 31 wide: 563 + 31 = 594.
            col.Add(new stHdrOO4Ocol // Address1 // #37
            {
                siColId = 37,
                szName = "Address1",
                siType = 96,
                lPrec = 30,
                lBegPos = 563,
                lEndPos = 594,
                lMaxLen = 31
            });
            // Same width as Address1: 596 + 31 = 627.
            col.Add(new stHdrOO4Ocol // Address2 // #38
            {
                siColId = 38,
                szName = "Address2",
                siType = 96,
                lPrec = 30,
                lBegPos = 596,
                lEndPos = 627,
                lMaxLen = 31
            });
            // lPrec 24 gives lMaxLen 25: 629 + 25 = 654.
            col.Add(new stHdrOO4Ocol // City // #39
            {
                siColId = 39,
                szName = "City",
                siType = 96,
                lPrec = 24,
                lBegPos = 629,
                lEndPos = 654,
                lMaxLen = 25
            });
            // lPrec 6 gives lMaxLen 7: 656 + 7 = 663, then Postal at 665.
            col.Add(new stHdrOO4Ocol // Province // #40
            {
                siColId = 40,
                szName = "Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 656,
                lEndPos = 663,
                lMaxLen = 7
            });
            // lPrec 15, so 16 wide: 665 + 16 = 681.
            col.Add(new stHdrOO4Ocol // Postal // #41
            {
                siColId = 41,
                szName = "Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 665,
                lEndPos = 681,
                lMaxLen = 16
            });
            // Same width as Postal: 683 + 16 = 699.
            col.Add(new stHdrOO4Ocol // AddressOther // #42
            {
                siColId = 42,
                szName = "AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 683,
                lEndPos = 699,
                lMaxLen = 16
            });
            // Narrowest text width in the list: lPrec 4, so lMaxLen 5, and span 701 + 5 = 706.
            // AltArea (#45) and DeptArea (#51) repeat these sizes.
            col.Add(new stHdrOO4Ocol // HomeArea // #43
            {
                siColId = 43,
                szName = "HomeArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 701,
                lEndPos = 706,
                lMaxLen = 5
            });
            // lPrec 8 gives lMaxLen 9: 708 + 9 = 717. AltPhone (#46) and DeptPhone (#52) use the
            // same pair.
            col.Add(new stHdrOO4Ocol // HomePhone // #44
            {
                siColId = 44,
                szName = "HomePhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 708,
                lEndPos = 717,
                lMaxLen = 9
            });
            col.Add(new stHdrOO4Ocol // AltArea // #45
            {
                siColId = 45,
                szName = "AltArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 719,
                lEndPos = 724,
                lMaxLen = 5
            });
            col.Add(new stHdrOO4Ocol // AltPhone // #46
            {
                siColId = 46,
                szName = "AltPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 726,
                lEndPos = 735,
                lMaxLen = 9
            });
            // lPrec 40 gives lMaxLen 41: 737 + 41 = 778, with Note next at 780 and the same width.
            col.Add(new stHdrOO4Ocol // Email // #47
            {
                siColId = 47,
                szName = "Email",
                siType = 96,
                lPrec = 40,
                lBegPos = 737,
                lEndPos = 778,
                lMaxLen = 41
            });
            // 780 + 41 = 821, so DeptCode starts at 823.
            col.Add(new stHdrOO4Ocol // Note // #48
            {
                siColId = 48,
                szName = "Note",
                siType = 96,
                lPrec = 40,
                lBegPos = 780,
                lEndPos = 821,
                lMaxLen = 41
            });
            // lPrec 6, so 7 wide: 823 + 7 = 830.
            col.Add(new stHdrOO4Ocol // DeptCode // #49
            {
                siColId = 49,
                szName = "DeptCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 823,
                lEndPos = 830,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // DeptRoom // #50
            {
                siColId = 50,
                szName = "DeptRoom",
                siType = 96,
                lPrec = 6,
                lBegPos = 832,
                lEndPos = 839,
                lMaxLen = 7
            });
            // 4-wide code column: 841 + 5 = 846.
            col.Add(new stHdrOO4Ocol // DeptArea // #51
            {
                siColId = 51,
                szName = "DeptArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 841,
                lEndPos = 846,
                lMaxLen = 5
            });
            // 848 + 9 = 857, after which a long run of siType 2, lPrec 5 columns begins at 859.
            col.Add(new stHdrOO4Ocol // DeptPhone // #52
            {
                siColId = 52,
                szName = "DeptPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 848,
                lEndPos = 857,
                lMaxLen = 9
            });
            // Start of a long stretch of 8-wide siType 2 columns, each placed 10 after the
            // previous one: 859, 869, 879 and so on.
            col.Add(new stHdrOO4Ocol // AddNotes // #53
            {
                siColId = 53,
                szName = "AddNotes",
                siType = 2,
                lPrec = 5,
                lBegPos = 859,
                lEndPos = 867,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EditNotes // #54
            {
                siColId = 54,
                szName = "EditNotes",
                siType = 2,
                lPrec = 5,
                lBegPos = 869,
                lEndPos = 877,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EditTxs // #55
            {
                siColId = 55,
                szName = "EditTxs",
                siType = 2,
                lPrec = 5,
                lBegPos = 879,
                lEndPos = 887,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // RequireLabApp // #56
            {
                siColId = 56,
                szName = "RequireLabApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 889,
                lEndPos = 897,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanApproveLabs // #57
            {
                siColId = 57,
                szName = "CanApproveLabs",
                siType = 2,
                lPrec = 5,
                lBegPos = 899,
                lEndPos = 907,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApprovePlanTx // #58
            {
                siColId = 58,
                szName = "ApprovePlanTx",
                siType = 2,
                lPrec = 5,
                lBegPos = 909,
                lEndPos = 917,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveCompTx // #59
            {
                siColId = 59,
                szName = "ApproveCompTx",
                siType = 2,
                lPrec = 5,
                lBegPos = 919,
                lEndPos = 927,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveExistingTx // #60
            {
                siColId = 60,
                szName = "ApproveExistingTx",
                siType = 2,
                lPrec = 5,
                lBegPos = 929,
                lEndPos = 937,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ExistingNeedsApp // #61
            {
                siColId = 61,
                szName = "ExistingNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 939,
                lEndPos = 947,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // IsGroupManager // #62
            {
                siColId = 62,
                szName = "IsGroupManager",
                siType = 2,
                lPrec = 5,
                lBegPos = 949,
                lEndPos = 957,
                lMaxLen = 8
            });
            // Custom1 through Custom10 are identical siType 96 columns of lPrec 6 and lMaxLen 7,
            // each starting 7 + 2 = 9 after the previous one. Custom10 therefore starts at 959 + 9
            // × 9 = 1040.
            col.Add(new stHdrOO4Ocol // Custom1 // #63
            {
                siColId = 63,
                szName = "Custom1",
                siType = 96,
                lPrec = 6,
                lBegPos = 959,
                lEndPos = 966,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom2 // #64
            {
                siColId = 64,
                szName = "Custom2",
                siType = 96,
                lPrec = 6,
                lBegPos = 968,
                lEndPos = 975,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom3 // #65
            {
                siColId = 65,
                szName = "Custom3",
                siType = 96,
                lPrec = 6,
                lBegPos = 977,
                lEndPos = 984,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom4 // #66
            {
                siColId = 66,
                szName = "Custom4",
                siType = 96,
                lPrec = 6,
                lBegPos = 986,
                lEndPos = 993,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom5 // #67
            {
                siColId = 67,
                szName = "Custom5",
                siType = 96,
                lPrec = 6,
                lBegPos = 995,
                lEndPos = 1002,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom6 // #68
            {
                siColId = 68,
                szName = "Custom6",
                siType = 96,
                lPrec = 6,
                lBegPos = 1004,
                lEndPos = 1011,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom7 // #69
            {
                siColId = 69,
                szName = "Custom7",
                siType = 96,
                lPrec = 6,
                lBegPos = 1013,
                lEndPos = 1020,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom8 // #70
            {
                siColId = 70,
                szName = "Custom8",
                siType = 96,
                lPrec = 6,
                lBegPos = 1022,
                lEndPos = 1029,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // Custom9 // #71
            {
                siColId = 71,
                szName = "Custom9",
                siType = 96,
                lPrec = 6,
                lBegPos = 1031,
                lEndPos = 1038,
                lMaxLen = 7
            });
            // Last of the ten: 1040 + 7 = 1047, so ConditionNeedsApp begins at 1049.
            col.Add(new stHdrOO4Ocol // Custom10 // #72
            {
                siColId = 72,
                szName = "Custom10",
                siType = 96,
                lPrec = 6,
                lBegPos = 1040,
                lEndPos = 1047,
                lMaxLen = 7
            });
            // Back to 8-wide siType 2 columns after the custom run: 1049 + 8 = 1057.
            col.Add(new stHdrOO4Ocol // ConditionNeedsApp // #73
            {
                siColId = 73,
                szName = "ConditionNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1049,
                lEndPos = 1057,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveConditionTx // #74
            {
                siColId = 74,
                szName = "ApproveConditionTx",
                siType = 2,
                lPrec = 5,
                lBegPos = 1059,
                lEndPos = 1067,
                lMaxLen = 8
            });
            // siType 96 with lPrec 8: 1069 + 9 = 1078.
            col.Add(new stHdrOO4Ocol // MobileId // #75
            {
                siColId = 75,
                szName = "MobileId",
                siType = 96,
                lPrec = 8,
                lBegPos = 1069,
                lEndPos = 1078,
                lMaxLen = 9
            });
            // lPrec 6, 7 wide: 1080 + 7 = 1087, then PerioNeedsApp at 1089.
            col.Add(new stHdrOO4Ocol // MobilePassword // #76
            {
                siColId = 76,
                szName = "MobilePassword",
                siType = 96,
                lPrec = 6,
                lBegPos = 1080,
                lEndPos = 1087,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // PerioNeedsApp // #77
            {
                siColId = 77,
                szName = "PerioNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1089,
                lEndPos = 1097,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApprovePerio // #78
            {
                siColId = 78,
                szName = "ApprovePerio",
                siType = 2,
                lPrec = 5,
                lBegPos = 1099,
                lEndPos = 1107,
                lMaxLen = 8
            });
            // siType 2 with lPrec 10, still 8 wide: 1109 + 8 = 1117.
            col.Add(new stHdrOO4Ocol // PerMeth // #79
            {
                siColId = 79,
                szName = "PerMeth",
                siType = 2,
                lPrec = 10,
                lBegPos = 1109,
                lEndPos = 1117,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveOrthoV // #80
            {
                siColId = 80,
                szName = "ApproveOrthoV",
                siType = 2,
                lPrec = 5,
                lBegPos = 1119,
                lEndPos = 1127,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // OrthoVNeedsApp // #81
            {
                siColId = 81,
                szName = "OrthoVNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1129,
                lEndPos = 1137,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // DeleteTxs // #82
            {
                siColId = 82,
                szName = "DeleteTxs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1139,
                lEndPos = 1147,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // DrugsOnDemand // #83
            {
                siColId = 83,
                szName = "DrugsOnDemand",
                siType = 2,
                lPrec = 5,
                lBegPos = 1149,
                lEndPos = 1157,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // RequireASAApproval // #84
            {
                siColId = 84,
                szName = "RequireASAApproval",
                siType = 2,
                lPrec = 5,
                lBegPos = 1159,
                lEndPos = 1167,
                lMaxLen = 8
            });
            // Another siType 2 column of lPrec 10: 1169 + 8 = 1177.
            col.Add(new stHdrOO4Ocol // SchClinic // #85
            {
                siColId = 85,
                szName = "SchClinic",
                siType = 2,
                lPrec = 10,
                lBegPos = 1169,
                lEndPos = 1177,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApprovePrescript // #86
            {
                siColId = 86,
                szName = "ApprovePrescript",
                siType = 2,
                lPrec = 5,
                lBegPos = 1179,
                lEndPos = 1187,
                lMaxLen = 8
            });
            // lPrec 10, span 1189 + 8 = 1197, with DefaultBank following at 1199.
            col.Add(new stHdrOO4Ocol // AutoLock // #87
            {
                siColId = 87,
                szName = "AutoLock",
                siType = 2,
                lPrec = 10,
                lBegPos = 1189,
                lEndPos = 1197,
                lMaxLen = 8
            });
            // A single text column inside the siType 2 run: lPrec 6 gives 1199 + 7 = 1206, and
            // UseActiveDir starts at 1208.
            col.Add(new stHdrOO4Ocol // DefaultBank // #88
            {
                siColId = 88,
                szName = "DefaultBank",
                siType = 96,
                lPrec = 6,
                lBegPos = 1199,
                lEndPos = 1206,
                lMaxLen = 7
            });
            col.Add(new stHdrOO4Ocol // UseActiveDir // #89
            {
                siColId = 89,
                szName = "UseActiveDir",
                siType = 2,
                lPrec = 5,
                lBegPos = 1208,
                lEndPos = 1216,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ProblemsNeedApp // #90
            {
                siColId = 90,
                szName = "ProblemsNeedApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1218,
                lEndPos = 1226,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveProblems // #91
            {
                siColId = 91,
                szName = "ApproveProblems",
                siType = 2,
                lPrec = 5,
                lBegPos = 1228,
                lEndPos = 1236,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // StartupMDI // #92
            {
                siColId = 92,
                szName = "StartupMDI",
                siType = 2,
                lPrec = 5,
                lBegPos = 1238,
                lEndPos = 1246,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveInvOrder // #93
            {
                siColId = 93,
                szName = "ApproveInvOrder",
                siType = 2,
                lPrec = 5,
                lBegPos = 1248,
                lEndPos = 1256,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveNotes // #94
            {
                siColId = 94,
                szName = "ApproveNotes",
                siType = 2,
                lPrec = 5,
                lBegPos = 1258,
                lEndPos = 1266,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveEHRForms // #95
            {
                siColId = 95,
                szName = "ApproveEHRForms",
                siType = 2,
                lPrec = 5,
                lBegPos = 1268,
                lEndPos = 1276,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveStartChks // #96
            {
                siColId = 96,
                szName = "ApproveStartChks",
                siType = 2,
                lPrec = 5,
                lBegPos = 1278,
                lEndPos = 1286,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // AssignTxs // #97
            {
                siColId = 97,
                szName = "AssignTxs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1288,
                lEndPos = 1296,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveNoTxConsent // #98
            {
                siColId = 98,
                szName = "ApproveNoTxConsent",
                siType = 2,
                lPrec = 5,
                lBegPos = 1298,
                lEndPos = 1306,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EditAppts // #99
            {
                siColId = 99,
                szName = "EditAppts",
                siType = 2,
                lPrec = 5,
                lBegPos = 1308,
                lEndPos = 1316,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanAbortEvals // #100
            {
                siColId = 100,
                szName = "CanAbortEvals",
                siType = 2,
                lPrec = 5,
                lBegPos = 1318,
                lEndPos = 1326,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanEvaluate // #101
            {
                siColId = 101,
                szName = "CanEvaluate",
                siType = 2,
                lPrec = 5,
                lBegPos = 1328,
                lEndPos = 1336,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveTxPlan // #102
            {
                siColId = 102,
                szName = "ApproveTxPlan",
                siType = 2,
                lPrec = 5,
                lBegPos = 1338,
                lEndPos = 1346,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveDispLock // #103
            {
                siColId = 103,
                szName = "ApproveDispLock",
                siType = 2,
                lPrec = 5,
                lBegPos = 1348,
                lEndPos = 1356,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveUndefDrugs // #104
            {
                siColId = 104,
                szName = "ApproveUndefDrugs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1358,
                lEndPos = 1366,
                lMaxLen = 8
            });
            // siType 2 with lPrec 10: 1368 + 8 = 1376.
            col.Add(new stHdrOO4Ocol // AutoLockErr // #105
            {
                siColId = 105,
                szName = "AutoLockErr",
                siType = 2,
                lPrec = 10,
                lBegPos = 1368,
                lEndPos = 1376,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // PlanNeedsApp // #106
            {
                siColId = 106,
                szName = "PlanNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1378,
                lEndPos = 1386,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CompNeedsApp // #107
            {
                siColId = 107,
                szName = "CompNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1388,
                lEndPos = 1396,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MsgRefreshRate // #108
            {
                siColId = 108,
                szName = "MsgRefreshRate",
                siType = 2,
                lPrec = 5,
                lBegPos = 1398,
                lEndPos = 1406,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // NeedsTxPlanApp // #109
            {
                siColId = 109,
                szName = "NeedsTxPlanApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1408,
                lEndPos = 1416,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EditLabs // #110
            {
                siColId = 110,
                szName = "EditLabs",
                siType = 2,
                lPrec = 5,
                lBegPos = 1418,
                lEndPos = 1426,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // LettersNeedApp // #111
            {
                siColId = 111,
                szName = "LettersNeedApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 1428,
                lEndPos = 1436,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveLetters // #112
            {
                siColId = 112,
                szName = "ApproveLetters",
                siType = 2,
                lPrec = 5,
                lBegPos = 1438,
                lEndPos = 1446,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MsgAuthenticate // #113
            {
                siColId = 113,
                szName = "MsgAuthenticate",
                siType = 2,
                lPrec = 5,
                lBegPos = 1448,
                lEndPos = 1456,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MsgOutOfOffice // #114
            {
                siColId = 114,
                szName = "MsgOutOfOffice",
                siType = 2,
                lPrec = 5,
                lBegPos = 1458,
                lEndPos = 1466,
                lMaxLen = 8
            });
            // The widest column by far: siType 1, lPrec 4000, lMaxLen 4001, span 1468 + 4001 =
            // 5469. It takes up most of lRecSize 5955. Any size change here moves lBegPos and
            // lEndPos of all 38 columns after it, plus lRecSize.
            col.Add(new stHdrOO4Ocol // MsgOutOfOfficeText // #115
            {
                siColId = 115,
                szName = "MsgOutOfOfficeText",
                siType = 1,
                lPrec = 4000,
                lBegPos = 1468,
                lEndPos = 5469,
                lMaxLen = 4001
            });
            // First column after the wide text field: 5469 + 2 = 5471, then 5471 + 8 = 5479.
            col.Add(new stHdrOO4Ocol // DefaultInfoMgrTab // #116
            {
                siColId = 116,
                szName = "DefaultInfoMgrTab",
                siType = 2,
                lPrec = 5,
                lBegPos = 5471,
                lEndPos = 5479,
                lMaxLen = 8
            });
            // siType 2: 5481 + 8 = 5489, then PIN at 5491.
            col.Add(new stHdrOO4Ocol // EnforcePIN // #117
            {
                siColId = 117,
                szName = "EnforcePIN",
                siType = 2,
                lPrec = 5,
                lBegPos = 5481,
                lEndPos = 5489,
                lMaxLen = 8
            });
            // siType 1 with lPrec 45: lMaxLen 46, span 5491 + 46 = 5537.
            col.Add(new stHdrOO4Ocol // PIN // #118
            {
                siColId = 118,
                szName = "PIN",
                siType = 1,
                lPrec = 45,
                lBegPos = 5491,
                lEndPos = 5537,
                lMaxLen = 46
            });
            // Resumes the 8-wide run at 5537 + 2 = 5539.
            col.Add(new stHdrOO4Ocol // PINLocked // #119
            {
                siColId = 119,
                szName = "PINLocked",
                siType = 2,
                lPrec = 5,
                lBegPos = 5539,
                lEndPos = 5547,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ProxyAppMode // #120
            {
                siColId = 120,
                szName = "ProxyAppMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 5549,
                lEndPos = 5557,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // OpenSchClinicMode // #121
            {
                siColId = 121,
                szName = "OpenSchClinicMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 5559,
                lEndPos = 5567,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanUseEmergMode // #122
            {
                siColId = 122,
                szName = "CanUseEmergMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 5569,
                lEndPos = 5577,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // PrescribeCS // #123
            {
                siColId = 123,
                szName = "PrescribeCS",
                siType = 2,
                lPrec = 5,
                lBegPos = 5579,
                lEndPos = 5587,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // PrescribeCSSchedule // #124
            {
                siColId = 124,
                szName = "PrescribeCSSchedule",
                siType = 2,
                lPrec = 5,
                lBegPos = 5589,
                lEndPos = 5597,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // PrescribeNarcotic // #125
            {
                siColId = 125,
                szName = "PrescribeNarcotic",
                siType = 2,
                lPrec = 5,
                lBegPos = 5599,
                lEndPos = 5607,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveCS // #126
            {
                siColId = 126,
                szName = "ApproveCS",
                siType = 2,
                lPrec = 5,
                lBegPos = 5609,
                lEndPos = 5617,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveCSSchedule // #127
            {
                siColId = 127,
                szName = "ApproveCSSchedule",
                siType = 2,
                lPrec = 5,
                lBegPos = 5619,
                lEndPos = 5627,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveNarcotic // #128
            {
                siColId = 128,
                szName = "ApproveNarcotic",
                siType = 2,
                lPrec = 5,
                lBegPos = 5629,
                lEndPos = 5637,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanUseERx // #129
            {
                siColId = 129,
                szName = "CanUseERx",
                siType = 2,
                lPrec = 5,
                lBegPos = 5639,
                lEndPos = 5647,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // PrescribeProxyMode // #130
            {
                siColId = 130,
                szName = "PrescribeProxyMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 5649,
                lEndPos = 5657,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // AutoSpellChk // #131
            {
                siColId = 131,
                szName = "AutoSpellChk",
                siType = 2,
                lPrec = 5,
                lBegPos = 5659,
                lEndPos = 5667,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MsgAccess // #132
            {
                siColId = 132,
                szName = "MsgAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 5669,
                lEndPos = 5677,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EnterAlerts // #133
            {
                siColId = 133,
                szName = "EnterAlerts",
                siType = 2,
                lPrec = 5,
                lBegPos = 5679,
                lEndPos = 5687,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EnterAllergies // #134
            {
                siColId = 134,
                szName = "EnterAllergies",
                siType = 2,
                lPrec = 5,
                lBegPos = 5689,
                lEndPos = 5697,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EnterMedProb // #135
            {
                siColId = 135,
                szName = "EnterMedProb",
                siType = 2,
                lPrec = 5,
                lBegPos = 5699,
                lEndPos = 5707,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ChartLockDelay // #136
            {
                siColId = 136,
                szName = "ChartLockDelay",
                siType = 2,
                lPrec = 5,
                lBegPos = 5709,
                lEndPos = 5717,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // TempChartUnlock // #137
            {
                siColId = 137,
                szName = "TempChartUnlock",
                siType = 2,
                lPrec = 5,
                lBegPos = 5719,
                lEndPos = 5727,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // TempChartUnlockDays // #138
            {
                siColId = 138,
                szName = "TempChartUnlockDays",
                siType = 2,
                lPrec = 5,
                lBegPos = 5729,
                lEndPos = 5737,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // TempChartUnlockHours // #139
            {
                siColId = 139,
                szName = "TempChartUnlockHours",
                siType = 2,
                lPrec = 5,
                lBegPos = 5739,
                lEndPos = 5747,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // CanTempChartUnlock // #140
            {
                siColId = 140,
                szName = "CanTempChartUnlock",
                siType = 2,
                lPrec = 5,
                lBegPos = 5749,
                lEndPos = 5757,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EMailSubscribe // #141
            {
                siColId = 141,
                szName = "EMailSubscribe",
                siType = 2,
                lPrec = 5,
                lBegPos = 5759,
                lEndPos = 5767,
                lMaxLen = 8
            });
            // siType 1 with lPrec 40, so lMaxLen 41: 5769 + 41 = 5810. SurgeryNeedsApp then starts
            // at 5812.
            col.Add(new stHdrOO4Ocol // EMailNotify // #142
            {
                siColId = 142,
                szName = "EMailNotify",
                siType = 1,
                lPrec = 40,
                lBegPos = 5769,
                lEndPos = 5810,
                lMaxLen = 41
            });
            col.Add(new stHdrOO4Ocol // SurgeryNeedsApp // #143
            {
                siColId = 143,
                szName = "SurgeryNeedsApp",
                siType = 2,
                lPrec = 5,
                lBegPos = 5812,
                lEndPos = 5820,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveSurgery // #144
            {
                siColId = 144,
                szName = "ApproveSurgery",
                siType = 2,
                lPrec = 5,
                lBegPos = 5822,
                lEndPos = 5830,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // ApproveDrugWaste // #145
            {
                siColId = 145,
                szName = "ApproveDrugWaste",
                siType = 2,
                lPrec = 5,
                lBegPos = 5832,
                lEndPos = 5840,
                lMaxLen = 8
            });
            // Another siType 1 column of lPrec 40: 5842 + 41 = 5883, and CallCenterPrompt follows
            // at 5885.
            col.Add(new stHdrOO4Ocol // CallCenterId // #146
            {
                siColId = 146,
                szName = "CallCenterId",
                siType = 1,
                lPrec = 40,
                lBegPos = 5842,
                lEndPos = 5883,
                lMaxLen = 41
            });
            col.Add(new stHdrOO4Ocol // CallCenterPrompt // #147
            {
                siColId = 147,
                szName = "CallCenterPrompt",
                siType = 2,
                lPrec = 5,
                lBegPos = 5885,
                lEndPos = 5893,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // EMailForward // #148
            {
                siColId = 148,
                szName = "EMailForward",
                siType = 2,
                lPrec = 5,
                lBegPos = 5895,
                lEndPos = 5903,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // RequestApproval // #149
            {
                siColId = 149,
                szName = "RequestApproval",
                siType = 2,
                lPrec = 5,
                lBegPos = 5905,
                lEndPos = 5913,
                lMaxLen = 8
            });
            col.Add(new stHdrOO4Ocol // MsgDismissHighPrior // #150
            {
                siColId = 150,
                szName = "MsgDismissHighPrior",
                siType = 2,
                lPrec = 5,
                lBegPos = 5915,
                lEndPos = 5923,
                lMaxLen = 8
            });
            // siType 2: 5925 + 8 = 5933, with the two trailing siType 12 columns after it.
            col.Add(new stHdrOO4Ocol // DeletePerioExam // #151
            {
                siColId = 151,
                szName = "DeletePerioExam",
                siType = 2,
                lPrec = 5,
                lBegPos = 5925,
                lEndPos = 5933,
                lMaxLen = 8
            });
            // siType 12, lPrec 1, 8 wide: 5935 + 8 = 5943.
            col.Add(new stHdrOO4Ocol // MsgOutOfOfficeStart // #152
            {
                siColId = 152,
                szName = "MsgOutOfOfficeStart",
                siType = 12,
                lPrec = 1,
                lBegPos = 5935,
                lEndPos = 5943,
                lMaxLen = 8
            });
            // Last column. Its lEndPos of 5953 plus the usual gap of 2 gives 5955, the lRecSize
            // written into the header. Appending a column after it means raising lRecSize by the
            // new lMaxLen + 2 and siNumCol by 1.
            col.Add(new stHdrOO4Ocol // MsgOutOfOfficeEnd // #153
            {
                siColId = 153,
                szName = "MsgOutOfOfficeEnd",
                siType = 12,
                lPrec = 1,
                lBegPos = 5945,
                lEndPos = 5953,
                lMaxLen = 8
            });
            // The list now holds 153 entries, the count given to siNumCol in the header. Nothing
            // compares the two.
            USERS_col = col;

            // INDEXES
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Entries carry siIdxId 1 to 7 in alphabetical order of szName, and each has
            // siFldsInKey equal to the length of siColIdxId. This one keys on siColId 21 (Audit),
            // a siType 2 column of lPrec 10, so lKeyLen is 10.
            idx.Add(new stHdrOO4Oindex // USERS_AUDIT // #01
            {
                szTableName = "USERS",
                siIdxId = 1,
                szName = "USERS_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 21 }
            });
            // Single-column key on siColId 5 (Level), siType 2 with lPrec 10, hence lKeyLen 10.
            // siUnique 0 leaves repeated values allowed as far as this entry says.
            idx.Add(new stHdrOO4Oindex // USERS_LEVEL // #02
            {
                szTableName = "USERS",
                siIdxId = 2,
                szName = "USERS_LEVEL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // Three-part key. Its siColIdxId order (5, 3, 12) is Level, Name, First, not ascending
            // column id. lKeyLen 76 = 10 + (30 + 3) + (30 + 3). Changing lPrec on any of those
            // three columns changes this sum.
            idx.Add(new stHdrOO4Oindex // USERS_LEVELKEY // #03
            {
                szTableName = "USERS",
                siIdxId = 3,
                szName = "USERS_LEVELKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 76,
                siColIdxId = new short[] { 5, 3, 12 }
            });
            // One of the two entries with siUnique 1. It keys on Logon (#02), siType 96 with lPrec
            // 16, so lKeyLen is 16 + 3 = 19.
            idx.Add(new stHdrOO4Oindex // USERS_LOGON // #04
            {
                szTableName = "USERS",
                siIdxId = 4,
                szName = "USERS_LOGON",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 19,
                siColIdxId = new short[] { 2 }
            });
            // The only entry with siPrimary 1. It is fifth in the list, position 4 counting from
            // zero, and 4 is the value the header stores in siPrimaryIdx, although its own siIdxId
            // is 5. Inserting another index ahead of it moves that position without changing
            // siPrimaryIdx.
            idx.Add(new stHdrOO4Oindex // USERS_PRIMARY // #05
            {
                szTableName = "USERS",
                siIdxId = 5,
                szName = "USERS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique key on Producer (#06), siType 96 with lPrec 10, giving lKeyLen 13.
            idx.Add(new stHdrOO4Oindex // USERS_PRODUCER // #06
            {
                szTableName = "USERS",
                siIdxId = 6,
                szName = "USERS_PRODUCER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 6 }
            });
            // Last index. It keys on SwipeLogon (#18), lPrec 12, so lKeyLen is 15.
            idx.Add(new stHdrOO4Oindex // USERS_SWIPELOGON // #07
            {
                szTableName = "USERS",
                siIdxId = 7,
                szName = "USERS_SWIPELOGON",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 15,
                siColIdxId = new short[] { 18 }
            });
            // Publishes the seven indexes before the header below reads them. The header's numbers
            // are set by hand: siNumCol 153 and siNumIdx 7 match the list sizes, and lRecSize 5955
            // is the last lEndPos plus 2. siPrimaryIdx 4 is the zero-based list position of
            // USERS_PRIMARY, and lBufSize is a literal with no derivation in this code.
            USERS_idx = idx;

            // TABLE
            USERS_tab = new stHdrOO4Otbl
            {
                szTableName = "USERS",
                siNumCol = 153,
                lRecSize = 5955,
                lBufSize = 6666,
                pColumn = USERS_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = USERS_idx,
            };
        }

        /// <summary>
        /// Returns whatever USERS_tab holds, without rebuilding or checking it. A header replaced
        /// through the public USERS_tab setter after construction is what callers get back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERS_tab;
        }//GetTableDefn
    }
}
