/*
 * Describes five tables, APPTHIS, APPTIND, APPTINIT, APPTPROV and APPTRECL, each in its own class
 * made from stHdrOO4Ocol column entries, stHdrOO4Oindex index entries and one stHdrOO4Otbl table
 * entry. Each constructor fills the column list first, then the index list, then the table entry
 * that takes both lists, and GetTableDefn hands that table entry to callers. Offsets, key lengths
 * and record sizes are typed in as literals, but they follow fixed arithmetic, traced in the
 * per-class comments. Changing one column therefore means recomputing the values that depend on
 * it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    //==========================================================
    //==========================================================

    public class APPTHIS
    {
        
        /// <summary>
        /// Column entries in siColId order, 1 through 57. Index entries name columns by siColId in
        /// siColIdxId, so renumbering a column silently retargets any index that uses it.
        /// </summary>
        public List<stHdrOO4Ocol> APPTHIS_col { get; set; }
        /// <summary>
        /// Holds two index entries. Their order in this list matters because the table's
        /// siPrimaryIdx picks the primary index by list position, not by siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> APPTHIS_idx { get; set; }
        /// <summary>
        /// Set last in the constructor, with pColumn and pIndex given the two lists above. Later
        /// replacing APPTHIS_col or APPTHIS_idx with new lists does not change what the table entry
        /// was given.
        /// </summary>
        public stHdrOO4Otbl APPTHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever APPTHIS_tab holds now. The property has a public setter, so a caller
        /// that reassigns it changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTHIS_tab;
        }

        /// <summary>
        /// The order is columns, then indexes, then table, because the table initializer reads both
        /// list properties. Building the table first would hand it null lists.
        /// </summary>
        public APPTHIS()
        {
            //  column definitions:
            APPTHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            // Every column here follows one layout rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts at lEndPos + 2. For example, ApptHis spans 0 to 8, so Appointment
            // begins at 10. Columns typed 2 (Integer) and 12 (DateTime) have width 8 whatever
            // their lPrec. Types 96 (FChar) and 1 (Char) have width lPrec + 1, so Producer with
            // lPrec 10 gets lMaxLen 11 and spans 60 to 71. The last column ends at 780, and
            // lRecSize 782 is that end plus 2.
            siColId= 1, szName = "ApptHis", siType = 2, lPrec = 10, lBegPos =0, lEndPos =8, lMaxLen = 8 /*Integer*/
        },
            new stHdrOO4Ocol { siColId= 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos =10, lEndPos =18, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 3, szName = "Date", siType = 12, lPrec = 1, lBegPos =20, lEndPos =28, lMaxLen = 8 /*DateTime*/ },
            new stHdrOO4Ocol { siColId= 4, szName = "Chair", siType = 2, lPrec = 10, lBegPos =30, lEndPos =38, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos =40, lEndPos =48, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 6, szName = "Type", siType = 2, lPrec = 5, lBegPos =50, lEndPos =58, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 7, szName = "Producer", siType = 96, lPrec = 10, lBegPos =60, lEndPos =71, lMaxLen = 11 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 8, szName = "From", siType = 2, lPrec = 10, lBegPos =73, lEndPos =81, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 9, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos =83, lEndPos =91, lMaxLen = 8 /*DateTime*/ },
            new stHdrOO4Ocol { siColId= 10, szName = "Code", siType = 96, lPrec = 15, lBegPos =93, lEndPos =109, lMaxLen = 16 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 11, szName = "Unit0", siType = 2, lPrec = 10, lBegPos =111, lEndPos =119, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 12, szName = "Unit1", siType = 2, lPrec = 10, lBegPos =121, lEndPos =129, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 13, szName = "Unit2", siType = 2, lPrec = 10, lBegPos =131, lEndPos =139, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 14, szName = "Unit3", siType = 2, lPrec = 10, lBegPos =141, lEndPos =149, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 15, szName = "Unit4", siType = 2, lPrec = 10, lBegPos =151, lEndPos =159, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 16, szName = "Unit5", siType = 2, lPrec = 10, lBegPos =161, lEndPos =169, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 17, szName = "Time0", siType = 2, lPrec = 10, lBegPos =171, lEndPos =179, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 18, szName = "Time1", siType = 2, lPrec = 10, lBegPos =181, lEndPos =189, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 19, szName = "Time2", siType = 2, lPrec = 10, lBegPos =191, lEndPos =199, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 20, szName = "Time3", siType = 2, lPrec = 10, lBegPos =201, lEndPos =209, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 21, szName = "Time4", siType = 2, lPrec = 10, lBegPos =211, lEndPos =219, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 22, szName = "Time5", siType = 2, lPrec = 10, lBegPos =221, lEndPos =229, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 23, szName = "Estimate", siType = 2, lPrec = 0, lBegPos =231, lEndPos =239, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 24, szName = "Class", siType = 96, lPrec = 15, lBegPos =241, lEndPos =257, lMaxLen = 16 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 25, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos =259, lEndPos =267, lMaxLen = 8 /*DateTime*/ },
            new stHdrOO4Ocol { siColId= 26, szName = "User", siType = 2, lPrec = 10, lBegPos =269, lEndPos =277, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 27, szName = "IsRecall", siType = 2, lPrec = 5, lBegPos =279, lEndPos =287, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 28, szName = "IsAsap", siType = 2, lPrec = 5, lBegPos =289, lEndPos =297, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 29, szName = "IsConfirm", siType = 2, lPrec = 5, lBegPos =299, lEndPos =307, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 30, szName = "IsShortNotice", siType = 2, lPrec = 5, lBegPos =309, lEndPos =317, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 31, szName = "Status", siType = 2, lPrec = 5, lBegPos =319, lEndPos =327, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 32, szName = "Request", siType = 2, lPrec = 10, lBegPos =329, lEndPos =337, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 33, szName = "Rank", siType = 2, lPrec = 10, lBegPos =339, lEndPos =347, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 34, szName = "UStatus", siType = 96, lPrec = 6, lBegPos =349, lEndPos =356, lMaxLen = 7 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 35, szName = "Reserve", siType = 2, lPrec = 10, lBegPos =358, lEndPos =366, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 36, szName = "OrthoStage", siType = 96, lPrec = 6, lBegPos =368, lEndPos =375, lMaxLen = 7 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 37, szName = "IsOrtho", siType = 2, lPrec = 5, lBegPos =377, lEndPos =385, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 38, szName = "Cancel", siType = 96, lPrec = 6, lBegPos =387, lEndPos =394, lMaxLen = 7 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 39, szName = "Reason", siType = 1, lPrec = 200, lBegPos =396, lEndPos =597, lMaxLen = 201 /*Char*/ },
            new stHdrOO4Ocol { siColId= 40, szName = "Assistant", siType = 96, lPrec = 10, lBegPos =599, lEndPos =610, lMaxLen = 11 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 41, szName = "Clinic", siType = 2, lPrec = 10, lBegPos =612, lEndPos =620, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 42, szName = "IsRequest", siType = 2, lPrec = 5, lBegPos =622, lEndPos =630, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 43, szName = "Instructor", siType = 2, lPrec = 10, lBegPos =632, lEndPos =640, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 44, szName = "IsNew", siType = 2, lPrec = 5, lBegPos =642, lEndPos =650, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 45, szName = "CheckInTime", siType = 2, lPrec = 10, lBegPos =652, lEndPos =660, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 46, szName = "TimeSeated", siType = 2, lPrec = 10, lBegPos =662, lEndPos =670, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 47, szName = "Held", siType = 2, lPrec = 5, lBegPos =672, lEndPos =680, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 48, szName = "SignInTime", siType = 2, lPrec = 10, lBegPos =682, lEndPos =690, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 49, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5, lBegPos =692, lEndPos =700, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 50, szName = "NotBeforeDate", siType = 12, lPrec = 1, lBegPos =702, lEndPos =710, lMaxLen = 8 /*DateTime*/ },
            new stHdrOO4Ocol { siColId= 51, szName = "PtEstimateStatus", siType = 2, lPrec = 5, lBegPos =712, lEndPos =720, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 52, szName = "PtEstimate", siType = 2, lPrec = 0, lBegPos =722, lEndPos =730, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 53, szName = "BookingOrder", siType = 2, lPrec = 10, lBegPos =732, lEndPos =740, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 54, szName = "ExpertAdd", siType = 2, lPrec = 5, lBegPos =742, lEndPos =750, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 55, szName = "CheckOutDate", siType = 12, lPrec = 1, lBegPos =752, lEndPos =760, lMaxLen = 8 /*DateTime*/ },
            new stHdrOO4Ocol { siColId= 56, szName = "CheckOutTime", siType = 2, lPrec = 10, lBegPos =762, lEndPos =770, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 57, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos =772, lEndPos =780, lMaxLen = 8 /*Integer*/ }
             };

            //  index definitions:
            APPTHIS_idx= new List<stHdrOO4Oindex>();
            // A non-unique index on column 2, Appointment. lKeyLen is the sum of lMaxLen + 2 over
            // the key columns, so one 8-wide Integer gives 10.
            APPTHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTHIS",
                siIdxId = 1,
                szName = "APPTHIS_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2}
            });

            // The primary index is added second, so its siIdxId is 2 while the table's
            // siPrimaryIdx is 1. siPrimaryIdx is this entry's zero-based position in APPTHIS_idx.
            // Swapping the two Add calls would require siPrimaryIdx 0. siNumCol 57 and siNumIdx 2
            // below repeat the list counts and must be kept equal to them by hand. lBufSize 1074
            // does not follow the +2 rule that gives lRecSize, so it cannot be worked out again
            // from these columns.
            APPTHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTHIS",
                siIdxId = 2,
                szName = "APPTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1}
            });


            //  define the table:
            APPTHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTHIS",
                siNumCol = 57,
                lRecSize = 782,
                lBufSize = 1074,
                pColumn = APPTHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = APPTHIS_idx
            };



        }
    }
    //==========================================================
    //==========================================================

    public class APPTIND
    {
        
        /// <summary>
        /// Six column entries, laid out by the same rule as APPTHIS: each starts at the previous
        /// lEndPos + 2.
        /// </summary>
        public List<stHdrOO4Ocol> APPTIND_col { get; set; }
        public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
        public stHdrOO4Otbl APPTIND_tab { get; set; }

        /// <summary>
        /// Returns the current APPTIND_tab, including any replacement a caller has assigned through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTIND_tab;
        }

        /// <summary>
        /// Follows the same column, index, table order as the other constructors, for the same
        /// reason: the table initializer reads both lists.
        /// </summary>
        public APPTIND()
        {
            //  column definitions:
            APPTIND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            // ApptInd is FChar with lPrec 6, so its width is 7 and it spans 0 to 7. Description
            // starts at 9, and as Char with lPrec 30 it has width 31 and ends at 40. Active ends
            // at 123, giving lRecSize 125.
            siColId= 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos =0, lEndPos =7, lMaxLen = 7 /*FChar*/
        },
            new stHdrOO4Ocol { siColId= 2, szName = "Description", siType = 1, lPrec = 30, lBegPos =9, lEndPos =40, lMaxLen = 31 /*Char*/ },
            new stHdrOO4Ocol { siColId= 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos =42, lEndPos =93, lMaxLen = 51 /*Char*/ },
            new stHdrOO4Ocol { siColId= 4, szName = "Color", siType = 2, lPrec = 10, lBegPos =95, lEndPos =103, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 5, szName = "ForTodayOnly", siType = 2, lPrec = 5, lBegPos =105, lEndPos =113, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 6, szName = "Active", siType = 2, lPrec = 5, lBegPos =115, lEndPos =123, lMaxLen = 8 /*Integer*/ }
             };

            //  index definitions:
            APPTIND_idx = new List<stHdrOO4Oindex>();
            // This is the only index and it is primary, so it sits at position 0, which matches
            // siPrimaryIdx 0 below even though its siIdxId is 1. Its one FChar key column of width
            // 7 gives lKeyLen 7 + 2 = 9.
            APPTIND_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTIND",
                siIdxId = 1,
                szName = "APPTIND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1}
            });


            //  define the table:
            APPTIND_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTIND",
                siNumCol = 6,
                lRecSize = 125,
                lBufSize = 146,
                pColumn = APPTIND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTIND_idx
            };



        }
    }
    //==========================================================
    //==========================================================

    public class APPTINIT
    {
        
        /// <summary>
        /// Five column entries. The first, ApptInd, has the same FChar lPrec 6, width 7 shape as
        /// the first column of APPTIND.
        /// </summary>
        public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
        /// <summary>
        /// Built after both lists, with siNumCol 5 and siNumIdx 1 matching their counts.
        /// </summary>
        public stHdrOO4Otbl APPTINIT_tab { get; set; }

        /// <summary>
        /// Returns the current APPTINIT_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTINIT_tab;
        }

        public APPTINIT()
        {
            //  column definitions:
            APPTINIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            // Value starts at 7 + 2 = 9 and is an 8-wide Integer. Symbol is FChar with lPrec 1, so
            // its width is 2 and it spans 72 to 74. Inverted ends at 84, giving lRecSize 86.
            siColId= 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos =0, lEndPos =7, lMaxLen = 7 /*FChar*/
        },
            new stHdrOO4Ocol { siColId= 2, szName = "Value", siType = 2, lPrec = 5, lBegPos =9, lEndPos =17, lMaxLen = 8 /*Integer*/ },
            new stHdrOO4Ocol { siColId= 3, szName = "Description", siType = 1, lPrec = 50, lBegPos =19, lEndPos =70, lMaxLen = 51 /*Char*/ },
            new stHdrOO4Ocol { siColId= 4, szName = "Symbol", siType = 96, lPrec = 1, lBegPos =72, lEndPos =74, lMaxLen = 2 /*FChar*/ },
            new stHdrOO4Ocol { siColId= 5, szName = "Inverted", siType = 2, lPrec = 5, lBegPos =76, lEndPos =84, lMaxLen = 8 /*Integer*/ }
             };

            //  index definitions:
            APPTINIT_idx = new List<stHdrOO4Oindex>();
            // A two-column primary key: siColIdxId lists ApptInd then Value by siColId, and
            // siFldsInKey 2 equals that array's length. lKeyLen is (7 + 2) + (8 + 2) = 19, so
            // widening either column changes it.
            APPTINIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTINIT",
                siIdxId = 1,
                szName = "APPTINIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2}
            });


            //  define the table:
            APPTINIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTINIT",
                siNumCol = 5,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = APPTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTINIT_idx
            };



        }
    }
    //==========================================================
    //==========================================================

    public class APPTPROV
    {
        
        /// <summary>
        /// Two column entries: an Integer followed by an FChar, laid out by the shared +2 rule.
        /// </summary>
        public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
        public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
        public stHdrOO4Otbl APPTPROV_tab { get; set; }

        /// <summary>
        /// Returns the current APPTPROV_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTPROV_tab;
        }

        public APPTPROV()
        {
            //  column definitions:
            APPTPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            // Appointment spans 0 to 8. Provider is FChar with lPrec 10, so it is 11 wide and
            // spans 10 to 21, which makes lRecSize 21 + 2 = 23.
            siColId= 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos =0, lEndPos =8, lMaxLen = 8 /*Integer*/
        },
            new stHdrOO4Ocol { siColId= 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos =10, lEndPos =21, lMaxLen = 11 /*FChar*/ }
             };

            //  index definitions:
            APPTPROV_idx = new List<stHdrOO4Oindex>();
            // The composite primary key over both columns is listed first, which is why the
            // table's siPrimaryIdx is 0. Its lKeyLen is (8 + 2) + (11 + 2) = 23.
            APPTPROV_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTPROV",
                siIdxId = 1,
                szName = "APPTPROV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] { 1, 2}
            });

            // A non-unique index on Provider alone, column 2, with lKeyLen 11 + 2 = 13. It comes
            // after the primary entry, so adding entries ahead of the primary one would shift the
            // position that siPrimaryIdx must name.
            APPTPROV_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTPROV",
                siIdxId = 2,
                szName = "APPTPROV_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2}
            });


            //  define the table:
            APPTPROV_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTPROV",
                siNumCol = 2,
                lRecSize = 23,
                lBufSize = 26,
                pColumn = APPTPROV_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTPROV_idx
            };



        }
    }
    //==========================================================
    //==========================================================

    public class APPTRECL
    {
        
        /// <summary>
        /// Two Integer column entries, each 8 wide.
        /// </summary>
        public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
        public stHdrOO4Otbl APPTRECL_tab { get; set; }

        /// <summary>
        /// Returns the current APPTRECL_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRECL_tab;
        }

        public APPTRECL()
        {
            //  column definitions:
            APPTRECL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            // Appointment spans 0 to 8 and PtRecall spans 10 to 18, so lRecSize is 18 + 2 = 20.
            siColId= 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos =0, lEndPos =8, lMaxLen = 8 /*Integer*/
        },
            new stHdrOO4Ocol { siColId= 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos =10, lEndPos =18, lMaxLen = 8 /*Integer*/ }
             };

            //  index definitions:
            APPTRECL_idx = new List<stHdrOO4Oindex>();
            // The primary key covers both Integer columns, Appointment then PtRecall, so lKeyLen
            // is (8 + 2) + (8 + 2) = 20. It is first in the list, matching siPrimaryIdx 0.
            APPTRECL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTRECL",
                siIdxId = 1,
                szName = "APPTRECL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2}
            });

            // A non-unique index on PtRecall, column 2, with lKeyLen 8 + 2 = 10. siNumIdx 2 in the
            // table entry counts this entry and the primary one.
            APPTRECL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTRECL",
                siIdxId = 2,
                szName = "APPTRECL_PTRECALL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2}
            });


            //  define the table:
            APPTRECL_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTRECL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = APPTRECL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTRECL_idx
            };



        }
    }
    //==========================================================
}
