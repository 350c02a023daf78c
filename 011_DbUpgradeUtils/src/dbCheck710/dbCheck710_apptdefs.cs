/*
 * Declares fixed schema definitions for five tables (APPTHIS, APPTIND, APPTINIT, APPTPROV and
 * APPTRECL), built from the shared dbCheckShared types under the STR alias. Each class has the
 * same shape. Its constructor fills a column list, then an index list, then a table record built
 * from both, and GetTableDefn returns that record. Classes share no state, and each instance
 * builds its own lists. The counts and sizes in each table record are literal numbers, so they
 * must be updated by hand whenever a column or index changes.
 */
using System.Collections.Generic;
using STR = DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Schema for APPTHIS, the widest table here, with 57 columns and three indexes, one of which
    /// is the primary key.
    /// </summary>
    public class APPTHIS
    {
        /// <summary>
        /// Entries are listed in siColId order starting at 1. Index definitions name their key
        /// columns by those siColId values, not by list position.
        /// </summary>
        public  List<STR.stHdrOO4Ocol> APPTHIS_col { get; set; }
        /// <summary>
        /// Returns whatever APPTHIS_tab currently holds. Since the setter is public, a later
        /// assignment to that property changes what callers get here.
        /// </summary>
        public STR.stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTHIS_tab;
        }
        /// <summary>
        /// Index definitions for APPTHIS, in siIdxId order. The table record's siPrimaryIdx is a
        /// position in this list.
        /// </summary>
        public List<STR.stHdrOO4Oindex> APPTHIS_idx { get; set; }
        /// <summary>
        /// Table record filled at the end of the constructor and read back by GetTableDefn.
        /// </summary>
        public STR.stHdrOO4Otbl APPTHIS_tab { get; set; }
        /// <summary>
        /// The two bare blocks below run before the table record is built. That order matters
        /// because the record takes the column and index lists as pColumn and pIndex, which would
        /// still be unset if it were built first.
        /// </summary>
        public APPTHIS()
        {
            {
                // Every row obeys the same layout rules. First, lEndPos = lBegPos + lMaxLen.
                // Second, the next column starts two past the previous lEndPos. For example,
                // Producer starts at 60 with lMaxLen 11, so it ends at 71, and From begins at 73.
                // Per type, siType 2 and 12 columns always take 8, while siType 96 and 1 columns
                // take lPrec + 1, as in Code (15 gives 16) and Reason (200 gives 201). Inserting
                // or widening a column means shifting the offsets of every later column.
                APPTHIS_col = new List<STR.stHdrOO4Ocol>()
                {
                    new STR.stHdrOO4Ocol { siColId = 1, szName = "ApptHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 4, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 7, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
                    new STR.stHdrOO4Ocol { siColId = 8, szName = "From", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 9, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 10, szName = "Code", siType = 96, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 },
                    new STR.stHdrOO4Ocol { siColId = 11, szName = "Unit0", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 12, szName = "Unit1", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 13, szName = "Unit2", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 14, szName = "Unit3", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 15, szName = "Unit4", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 16, szName = "Unit5", siType = 2, lPrec = 10, lBegPos = 161, lEndPos = 169, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 17, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 171, lEndPos = 179, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 18, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 181, lEndPos = 189, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 19, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 191, lEndPos = 199, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 20, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 201, lEndPos = 209, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 21, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 211, lEndPos = 219, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 22, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 221, lEndPos = 229, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 23, szName = "Estimate", siType = 2, lPrec = 0, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 24, szName = "Class", siType = 96, lPrec = 15, lBegPos = 241, lEndPos = 257, lMaxLen = 16 },
                    new STR.stHdrOO4Ocol { siColId = 25, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 259, lEndPos = 267, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 26, szName = "User", siType = 2, lPrec = 10, lBegPos = 269, lEndPos = 277, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 27, szName = "IsRecall", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 28, szName = "IsAsap", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 29, szName = "IsConfirm", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 30, szName = "IsShortNotice", siType = 2, lPrec = 5, lBegPos = 309, lEndPos = 317, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 31, szName = "Status", siType = 2, lPrec = 5, lBegPos = 319, lEndPos = 327, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 32, szName = "Request", siType = 2, lPrec = 10, lBegPos = 329, lEndPos = 337, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 33, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 339, lEndPos = 347, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 34, szName = "UStatus", siType = 96, lPrec = 6, lBegPos = 349, lEndPos = 356, lMaxLen = 7 },
                    new STR.stHdrOO4Ocol { siColId = 35, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 358, lEndPos = 366, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 36, szName = "OrthoStage", siType = 96, lPrec = 6, lBegPos = 368, lEndPos = 375, lMaxLen = 7 },
                    new STR.stHdrOO4Ocol { siColId = 37, szName = "IsOrtho", siType = 2, lPrec = 5, lBegPos = 377, lEndPos = 385, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 38, szName = "Cancel", siType = 96, lPrec = 6, lBegPos = 387, lEndPos = 394, lMaxLen = 7 },
                    new STR.stHdrOO4Ocol { siColId = 39, szName = "Reason", siType = 1, lPrec = 200, lBegPos = 396, lEndPos = 597, lMaxLen = 201 },
                    new STR.stHdrOO4Ocol { siColId = 40, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 599, lEndPos = 610, lMaxLen = 11 },
                    new STR.stHdrOO4Ocol { siColId = 41, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 612, lEndPos = 620, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 42, szName = "IsRequest", siType = 2, lPrec = 5, lBegPos = 622, lEndPos = 630, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 43, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 632, lEndPos = 640, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 44, szName = "IsNew", siType = 2, lPrec = 5, lBegPos = 642, lEndPos = 650, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 45, szName = "CheckInTime", siType = 2, lPrec = 10, lBegPos = 652, lEndPos = 660, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 46, szName = "TimeSeated", siType = 2, lPrec = 10, lBegPos = 662, lEndPos = 670, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 47, szName = "Held", siType = 2, lPrec = 5, lBegPos = 672, lEndPos = 680, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 48, szName = "SignInTime", siType = 2, lPrec = 10, lBegPos = 682, lEndPos = 690, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 49, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5, lBegPos = 692, lEndPos = 700, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 50, szName = "NotBeforeDate", siType = 12, lPrec = 1, lBegPos = 702, lEndPos = 710, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 51, szName = "PtEstimateStatus", siType = 2, lPrec = 5, lBegPos = 712, lEndPos = 720, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 52, szName = "PtEstimate", siType = 2, lPrec = 0, lBegPos = 722, lEndPos = 730, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 53, szName = "BookingOrder", siType = 2, lPrec = 10, lBegPos = 732, lEndPos = 740, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 54, szName = "ExpertAdd", siType = 2, lPrec = 5, lBegPos = 742, lEndPos = 750, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 55, szName = "CheckOutDate", siType = 12, lPrec = 1, lBegPos = 752, lEndPos = 760, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 56, szName = "CheckOutTime", siType = 2, lPrec = 10, lBegPos = 762, lEndPos = 770, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 57, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 772, lEndPos = 780, lMaxLen = 8 }
                };
            }
            {
                // The enclosing bare block limits idxs to the index-building step, and only the
                // finished list is kept, through APPTHIS_idx.
                List<STR.stHdrOO4Oindex> idxs = new List<STR.stHdrOO4Oindex>();
                // Non-unique index on siColId 2, the Appointment column. Key lengths in this file
                // add 10 for each siType 2 key column, which is why this one is 10.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTHIS",
                    siIdxId = 1,
                    szName = "APPTHIS_APPOINTMENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });
                // Non-unique index on siColId 5, the Patient column, with the same 10-byte key
                // length as the other single siType 2 key.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTHIS",
                    siIdxId = 2,
                    szName = "APPTHIS_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                });
                // The primary, unique index on siColId 1, the ApptHis column. It is the third
                // entry, so the table record points at it with siPrimaryIdx 2, the zero-based
                // position, rather than with its siIdxId of 3.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTHIS",
                    siIdxId = 3,
                    szName = "APPTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
                // Stored only after all three entries are added, so the table record below sees
                // the complete list.
                APPTHIS_idx = idxs;
            }
            // siNumCol 57 and siNumIdx 3 repeat the list sizes and must match them. lRecSize 782
            // is the last column's lEndPos of 780 plus 2, the same spacing used between columns.
            // siPrimaryIdx 2 selects the APPTHIS_PRIMARY entry.
            APPTHIS_tab = new STR.stHdrOO4Otbl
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
    /// <summary>
    /// Schema for APPTIND: six columns keyed by a single primary index on its first column.
    /// </summary>
    public class APPTIND
    {
        /// <summary>
        /// Columns use the same offset rules as APPTHIS. Description (siType 1, lPrec 30) takes 31,
        /// so it spans 9 to 40, and FunctionName begins at 42.
        /// </summary>
        public  List<STR.stHdrOO4Ocol> APPTIND_col { get; set; }
        /// <summary>
        /// Returns the table record from the constructor, or whatever has been assigned to
        /// APPTIND_tab since.
        /// </summary>
        public STR.stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTIND_tab;
        }
        public List<STR.stHdrOO4Oindex> APPTIND_idx { get; set; }
        public STR.stHdrOO4Otbl APPTIND_tab { get; set; }
        /// <summary>
        /// Builds the columns, then the index, then the table record that refers to both, in that
        /// required order.
        /// </summary>
        public APPTIND()
        {
            {
                APPTIND_col = new List<STR.stHdrOO4Ocol>()
                {
                    new STR.stHdrOO4Ocol { siColId = 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                    new STR.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                    new STR.stHdrOO4Ocol { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 },
                    new STR.stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 5, szName = "ForTodayOnly", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 6, szName = "Active", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 }
                };
            }
            {
                List<STR.stHdrOO4Oindex> idxs = new List<STR.stHdrOO4Oindex>();
                // The key column is ApptInd, siType 96 with lMaxLen 7. In this file such a column
                // adds lMaxLen + 2 to the key length, giving 9 rather than the 10 of a siType 2
                // key.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTIND",
                    siIdxId = 1,
                    szName = "APPTIND_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                });
                APPTIND_idx = idxs;
            }
            // lRecSize 125 is the last lEndPos of 123 plus 2. siPrimaryIdx 0 is the first and only
            // index.
            APPTIND_tab = new STR.stHdrOO4Otbl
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
    /// <summary>
    /// Schema for APPTINIT: five columns with a two-column primary key.
    /// </summary>
    public class APPTINIT
    {
        public  List<STR.stHdrOO4Ocol> APPTINIT_col { get; set; }
        public STR.stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTINIT_tab;
        }
        public List<STR.stHdrOO4Oindex> APPTINIT_idx { get; set; }
        public STR.stHdrOO4Otbl APPTINIT_tab { get; set; }
        public APPTINIT()
        {
            {
                // The first column has the same definition as APPTIND's ApptInd (siType 96, lPrec
                // 6, width 7). Symbol, with lPrec 1, takes 2 and spans 72 to 74.
                APPTINIT_col = new List<STR.stHdrOO4Ocol>()
                {
                    new STR.stHdrOO4Ocol { siColId = 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                    new STR.stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 19, lEndPos = 70, lMaxLen = 51 },
                    new STR.stHdrOO4Ocol { siColId = 4, szName = "Symbol", siType = 96, lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2 },
                    new STR.stHdrOO4Ocol { siColId = 5, szName = "Inverted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
                };
            }
            {
                List<STR.stHdrOO4Oindex> idxs = new List<STR.stHdrOO4Oindex>();
                // Composite primary key on siColId 1 and 2, listed in key order, and siFldsInKey
                // must equal the array length. lKeyLen 19 is 9 for the siType 96 ApptInd plus 10
                // for the siType 2 Value. Value's lPrec of 5 does not shrink its 10.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTINIT",
                    siIdxId = 1,
                    szName = "APPTINIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                });
                APPTINIT_idx = idxs;
            }
            // lRecSize 86 is the last lEndPos of 84 plus 2. siNumCol 5 and siNumIdx 1 match the
            // lists built above.
            APPTINIT_tab = new STR.stHdrOO4Otbl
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
    /// <summary>
    /// Schema for APPTPROV: two columns, with a composite primary key plus a secondary index on the
    /// second column.
    /// </summary>
    public class APPTPROV
    {
        public  List<STR.stHdrOO4Ocol> APPTPROV_col { get; set; }
        public STR.stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTPROV_tab;
        }
        public List<STR.stHdrOO4Oindex> APPTPROV_idx { get; set; }
        public STR.stHdrOO4Otbl APPTPROV_tab { get; set; }
        public APPTPROV()
        {
            {
                // Appointment is siType 2, width 8, spanning 0 to 8. Provider is siType 96 with
                // lPrec 10, so it takes 11 and spans 10 to 21.
                APPTPROV_col = new List<STR.stHdrOO4Ocol>()
                {
                    new STR.stHdrOO4Ocol { siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 }
                };
            }
            {
                List<STR.stHdrOO4Oindex> idxs = new List<STR.stHdrOO4Oindex>();
                // lKeyLen 23 is 10 for Appointment plus 13 for Provider, where 13 is Provider's
                // lMaxLen of 11 plus 2.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTPROV",
                    siIdxId = 1,
                    szName = "APPTPROV_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 1, 2 }
                });
                // Non-unique index on Provider alone, whose 13-byte key length comes from the same
                // lMaxLen + 2 rule.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTPROV",
                    siIdxId = 2,
                    szName = "APPTPROV_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 2 }
                });
                APPTPROV_idx = idxs;
            }
            // lRecSize 23 is the last lEndPos of 21 plus 2, and siPrimaryIdx 0 selects
            // APPTPROV_PRIMARY.
            APPTPROV_tab = new STR.stHdrOO4Otbl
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
    /// <summary>
    /// Schema for APPTRECL: two siType 2 columns, a composite primary key and a secondary index on
    /// the second column.
    /// </summary>
    public class APPTRECL
    {
        public  List<STR.stHdrOO4Ocol> APPTRECL_col { get; set; }
        public STR.stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTRECL_tab;
        }
        public List<STR.stHdrOO4Oindex> APPTRECL_idx { get; set; }
        public STR.stHdrOO4Otbl APPTRECL_tab { get; set; }
        public APPTRECL()
        {
            {
                // Both columns are siType 2 with width 8, so they span 0 to 8 and 10 to 18.
                APPTRECL_col = new List<STR.stHdrOO4Ocol>()
                {
                    new STR.stHdrOO4Ocol { siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new STR.stHdrOO4Ocol { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                };
            }
            {
                List<STR.stHdrOO4Oindex> idxs = new List<STR.stHdrOO4Oindex>();
                // lKeyLen 20 is 10 for each of the two siType 2 key columns.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTRECL",
                    siIdxId = 1,
                    szName = "APPTRECL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                });
                // Non-unique index on PtRecall alone, so it has a single 10-byte key.
                idxs.Add(new STR.stHdrOO4Oindex
                {
                    szTableName = "APPTRECL",
                    siIdxId = 2,
                    szName = "APPTRECL_PTRECALL",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });
                APPTRECL_idx = idxs;
            }
            // lRecSize 20 is the last lEndPos of 18 plus 2. lBufSize is 26, the same as in
            // APPTPROV even though the record sizes differ, so it cannot be worked out from
            // lRecSize alone.
            APPTRECL_tab = new STR.stHdrOO4Otbl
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
}
