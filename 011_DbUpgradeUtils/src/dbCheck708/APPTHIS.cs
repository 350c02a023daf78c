/*
 * Describes the fixed record layout of the APPTHIS table as data. It holds a list of 57 column
 * descriptors with byte offsets and lengths, a list of three index descriptors that point at
 * columns by their siColId, and one table descriptor that holds both lists along with record-wide
 * sizes. The constructor fills these in a fixed order: columns first, then indexes, then the
 * table, because the table object takes references to the two lists already built. GetTableDefn
 * only returns that table object, so a caller needs nothing beyond a new instance.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// All behaviour is in the constructor, and each instance builds its own lists, so two
    /// instances never share column or index objects.
    /// </summary>
    public class APPTHIS
    {
        /// <summary>
        /// Column descriptors in record order, with siColId running from 1 to 57 without gaps.
        /// Index entries refer to columns by this 1-based number, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> APPTHIS_col { get; set; }
        /// <summary>
        /// Index descriptors in the order they were added. The table's siPrimaryIdx refers to a
        /// position in this list, counted from zero.
        /// </summary>
        public List<stHdrOO4Oindex> APPTHIS_idx { get; set; }
        /// <summary>
        /// The table's pColumn and pIndex point at the same list instances as the two properties
        /// above, so an item changed in either list is seen through the table too. Assigning a new
        /// list to one of those properties afterwards does not update the table.
        /// </summary>
        public stHdrOO4Otbl APPTHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever APPTHIS_tab holds at the time of the call, which is the object built in
        /// the constructor unless a caller has set the property since. No copy is made.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTHIS_tab;
        }

        public APPTHIS()
        {
            // Each column runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
            // begins two bytes past that end. For example, ApptHis covers 0 to 8 and Appointment
            // starts at 10; Reason covers 396 to 597 and Assistant starts at 599. Columns with
            // siType 96 or 1 have an lMaxLen one more than lPrec (Code is 16 with 15, Reason 201
            // with 200), while every siType 2 and 12 column is 8 bytes. Changing any length means
            // shifting every later lBegPos and lEndPos and the table's lRecSize.
            APPTHIS_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "ApptHis", lMaxLen = 8, lBegPos = 0, lEndPos = 8, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", lMaxLen = 8, lBegPos = 10, lEndPos = 18, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", lMaxLen = 8, lBegPos = 20, lEndPos = 28, siType = 12, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 4, szName = "Chair", lMaxLen = 8, lBegPos = 30, lEndPos = 38, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 5, szName = "Patient", lMaxLen = 8, lBegPos = 40, lEndPos = 48, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 6, szName = "Type", lMaxLen = 8, lBegPos = 50, lEndPos = 58, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 7, szName = "Producer", lMaxLen = 11, lBegPos = 60, lEndPos = 71, siType = 96, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 8, szName = "From", lMaxLen = 8, lBegPos = 73, lEndPos = 81, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 9, szName = "CreateDate", lMaxLen = 8, lBegPos = 83, lEndPos = 91, siType = 12, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 10, szName = "Code", lMaxLen = 16, lBegPos = 93, lEndPos = 109, siType = 96, lPrec = 15 },
                new stHdrOO4Ocol { siColId = 11, szName = "Unit0", lMaxLen = 8, lBegPos = 111, lEndPos = 119, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 12, szName = "Unit1", lMaxLen = 8, lBegPos = 121, lEndPos = 129, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 13, szName = "Unit2", lMaxLen = 8, lBegPos = 131, lEndPos = 139, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 14, szName = "Unit3", lMaxLen = 8, lBegPos = 141, lEndPos = 149, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 15, szName = "Unit4", lMaxLen = 8, lBegPos = 151, lEndPos = 159, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 16, szName = "Unit5", lMaxLen = 8, lBegPos = 161, lEndPos = 169, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 17, szName = "Time0", lMaxLen = 8, lBegPos = 171, lEndPos = 179, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 18, szName = "Time1", lMaxLen = 8, lBegPos = 181, lEndPos = 189, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 19, szName = "Time2", lMaxLen = 8, lBegPos = 191, lEndPos = 199, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 20, szName = "Time3", lMaxLen = 8, lBegPos = 201, lEndPos = 209, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 21, szName = "Time4", lMaxLen = 8, lBegPos = 211, lEndPos = 219, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 22, szName = "Time5", lMaxLen = 8, lBegPos = 221, lEndPos = 229, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 23, szName = "Estimate", lMaxLen = 8, lBegPos = 231, lEndPos = 239, siType = 2, lPrec = 0 },
                new stHdrOO4Ocol { siColId = 24, szName = "Class", lMaxLen = 16, lBegPos = 241, lEndPos = 257, siType = 96, lPrec = 15 },
                new stHdrOO4Ocol { siColId = 25, szName = "ModifiedDateTime", lMaxLen = 8, lBegPos = 259, lEndPos = 267, siType = 12, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 26, szName = "User", lMaxLen = 8, lBegPos = 269, lEndPos = 277, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 27, szName = "IsRecall", lMaxLen = 8, lBegPos = 279, lEndPos = 287, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 28, szName = "IsAsap", lMaxLen = 8, lBegPos = 289, lEndPos = 297, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 29, szName = "IsConfirm", lMaxLen = 8, lBegPos = 299, lEndPos = 307, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 30, szName = "IsShortNotice", lMaxLen = 8, lBegPos = 309, lEndPos = 317, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 31, szName = "Status", lMaxLen = 8, lBegPos = 319, lEndPos = 327, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 32, szName = "Request", lMaxLen = 8, lBegPos = 329, lEndPos = 337, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 33, szName = "Rank", lMaxLen = 8, lBegPos = 339, lEndPos = 347, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 34, szName = "UStatus", lMaxLen = 7, lBegPos = 349, lEndPos = 356, siType = 96, lPrec = 6 },
                new stHdrOO4Ocol { siColId = 35, szName = "Reserve", lMaxLen = 8, lBegPos = 358, lEndPos = 366, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 36, szName = "OrthoStage", lMaxLen = 7, lBegPos = 368, lEndPos = 375, siType = 96, lPrec = 6 },
                new stHdrOO4Ocol { siColId = 37, szName = "IsOrtho", lMaxLen = 8, lBegPos = 377, lEndPos = 385, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 38, szName = "Cancel", lMaxLen = 7, lBegPos = 387, lEndPos = 394, siType = 96, lPrec = 6 },
                new stHdrOO4Ocol { siColId = 39, szName = "Reason", lMaxLen = 201, lBegPos = 396, lEndPos = 597, siType = 1, lPrec = 200 },
                new stHdrOO4Ocol { siColId = 40, szName = "Assistant", lMaxLen = 11, lBegPos = 599, lEndPos = 610, siType = 96, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 41, szName = "Clinic", lMaxLen = 8, lBegPos = 612, lEndPos = 620, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 42, szName = "IsRequest", lMaxLen = 8, lBegPos = 622, lEndPos = 630, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 43, szName = "Instructor", lMaxLen = 8, lBegPos = 632, lEndPos = 640, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 44, szName = "IsNew", lMaxLen = 8, lBegPos = 642, lEndPos = 650, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 45, szName = "CheckInTime", lMaxLen = 8, lBegPos = 652, lEndPos = 660, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 46, szName = "TimeSeated", lMaxLen = 8, lBegPos = 662, lEndPos = 670, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 47, szName = "Held", lMaxLen = 8, lBegPos = 672, lEndPos = 680, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 48, szName = "SignInTime", lMaxLen = 8, lBegPos = 682, lEndPos = 690, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 49, szName = "SecondaryMCBFlag", lMaxLen = 8, lBegPos = 692, lEndPos = 700, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 50, szName = "NotBeforeDate", lMaxLen = 8, lBegPos = 702, lEndPos = 710, siType = 12, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 51, szName = "PtEstimateStatus", lMaxLen = 8, lBegPos = 712, lEndPos = 720, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 52, szName = "PtEstimate", lMaxLen = 8, lBegPos = 722, lEndPos = 730, siType = 2, lPrec = 0 },
                new stHdrOO4Ocol { siColId = 53, szName = "BookingOrder", lMaxLen = 8, lBegPos = 732, lEndPos = 740, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 54, szName = "ExpertAdd", lMaxLen = 8, lBegPos = 742, lEndPos = 750, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 55, szName = "CheckOutDate", lMaxLen = 8, lBegPos = 752, lEndPos = 760, siType = 12, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 56, szName = "CheckOutTime", lMaxLen = 8, lBegPos = 762, lEndPos = 770, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 57, szName = "PrimaryExclusive", lMaxLen = 8, lBegPos = 772, lEndPos = 780, siType = 2, lPrec = 5 },
            };

            // The indexes are gathered in a local list, which is assigned to APPTHIS_idx only
            // after all three have been added.
            List<stHdrOO4Oindex> forReturn = new List<stHdrOO4Oindex>();

            // A non-unique single-column index on Appointment (siColId 2). Its lKeyLen of 10 is
            // that column's 8 bytes plus 2, matching the two-byte step between columns in the
            // record.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTHIS",
                siIdxId = 1,
                szName = "APPTHIS_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            });
            // A non-unique index on Patient (siColId 5), sized the same way: 8 + 2 = 10.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTHIS",
                siIdxId = 2,
                szName = "APPTHIS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5, }
            });
            // The only primary and unique index, on ApptHis (siColId 1). It is added third, so its
            // zero-based position is 2, which is the value given to siPrimaryIdx below. Here, as
            // in every index, siFldsInKey equals the length of siColIdxId.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTHIS",
                siIdxId = 3,
                szName = "APPTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });

            // Stored before the table is built so that pIndex can take this list.
            APPTHIS_idx = forReturn;

            // siNumCol and siNumIdx repeat the counts of the two lists (57 and 3) and have to be
            // kept in step with them by hand. lRecSize 782 is the last column's lEndPos of 780
            // plus 2, and siPrimaryIdx 2 selects APPTHIS_PRIMARY by its list position.
            APPTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTHIS",
                siNumCol = 57,
                lRecSize = 782,
                lBufSize = 1074,
                pColumn = APPTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = APPTHIS_idx
            };
        }
    }
}
