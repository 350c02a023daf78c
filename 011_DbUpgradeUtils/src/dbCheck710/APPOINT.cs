#pragma warning disable IDE1006
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    /// <summary>
    /// Holds one fixed table definition. The constructor fills every member, and the public setters
    /// let callers replace any of the three parts afterwards. No code in this class brings the
    /// others back in step after such a change.
    /// </summary>
    public class APPOINT
    {
        /// <summary>
        /// Column descriptors in siColId order. The header's pColumn is set from this property
        /// during construction.
        /// </summary>
        public List<stHdrOO4Ocol> APPOINT_col { get; set; }
        /// <summary>
        /// Index descriptors. The header's pIndex is set from this property, and the header's
        /// siPrimaryIdx is a zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> APPOINT_idx { get; set; }
        /// <summary>
        /// Table header that combines both lists with counts and sizes. It is built last in the
        /// constructor because it reads the column and index properties.
        /// </summary>
        public stHdrOO4Otbl APPOINT_tab { get; set; }

        /// <summary>
        /// Returns whatever APPOINT_tab currently holds, with no checks. After construction that is
        /// the header built below, unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPOINT_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header, in that order because the header
        /// reads both lists. Each call creates new lists, so separate APPOINT instances never share
        /// column or index lists.
        /// </summary>
        public APPOINT ()
        {
            // Columns are listed as siColId 1 to 56 with no gaps, so a column's list position is
            // its siColId minus 1, and index descriptors refer to columns by these ids. Every type
            // 2 entry takes 8 bytes whatever its lPrec (10, 5, or 0 for Estimate and PtEstimate).
            // Every type 12 entry takes 8 bytes with lPrec 1.
            APPOINT_col = new List<stHdrOO4Ocol>
            {
                // Start of Appt
                new stHdrOO4Ocol
                {
                    // One span rule holds across the list: lEndPos = lBegPos + lMaxLen, and the
                    // next column starts at lEndPos + 2. Here Appointment covers 0 to 8 and Date
                    // starts at 10. For the string types lMaxLen is lPrec + 1. Producer, with
                    // lPrec 10, gets 11 bytes (50 to 61), so From starts at 63. Reason, with lPrec
                    // 200, gets 201 bytes (386 to 587). Inserting or widening a column shifts
                    // every later lBegPos and lEndPos and the header's lRecSize. A width change
                    // also alters the lKeyLen of each index that uses that column.
                    siColId = 1,
                    szName = "Appointment",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Date",
                    siType = 12, // Date
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Chair",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Producer",
                    siType = 96, // Short fixed-span string
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 61,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "From",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "CreateDate",
                    siType = 12, // Date
                    lPrec = 1,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Code",
                    siType = 96, // Short fixed-span string
                    lPrec = 15,
                    lBegPos = 83,
                    lEndPos = 99,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Unit0",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 101,
                    lEndPos = 109,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Unit1",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 111,
                    lEndPos = 119,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Unit2",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 121,
                    lEndPos = 129,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Unit3",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 131,
                    lEndPos = 139,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Unit4",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 141,
                    lEndPos = 149,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Unit5",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 151,
                    lEndPos = 159,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Time0",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 161,
                    lEndPos = 169,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Time1",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 171,
                    lEndPos = 179,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Time2",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 181,
                    lEndPos = 189,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Time3",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 191,
                    lEndPos = 199,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "Time4",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 201,
                    lEndPos = 209,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Time5",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 211,
                    lEndPos = 219,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Estimate",
                    siType = 2, // Long
                    lPrec = 0,
                    lBegPos = 221,
                    lEndPos = 229,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Class",
                    siType = 96, // Short fixed-span string
                    lPrec = 15,
                    lBegPos = 231,
                    lEndPos = 247,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "ModifiedDateTime",
                    siType = 12, // Date
                    lPrec = 1,
                    lBegPos = 249,
                    lEndPos = 257,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "User",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 259,
                    lEndPos = 267,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "IsRecall",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "IsAsap",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "IsConfirm",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "IsShortNotice",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 299,
                    lEndPos = 307,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "Status",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 309,
                    lEndPos = 317,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "Request",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 319,
                    lEndPos = 327,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "Rank",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 329,
                    lEndPos = 337,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "UStatus",
                    siType = 96, // Short fixed-span string
                    lPrec = 6,
                    lBegPos = 339,
                    lEndPos = 346,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "Reserve",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 348,
                    lEndPos = 356,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "OrthoStage",
                    siType = 96, // Short fixed-span string
                    lPrec = 6,
                    lBegPos = 358,
                    lEndPos = 365,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "IsOrtho",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 367,
                    lEndPos = 375,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "Cancel",
                    siType = 96, // Short fixed-span string
                    lPrec = 6,
                    lBegPos = 377,
                    lEndPos = 384,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "Reason",
                    siType = 1, // Text array
                    lPrec = 200,
                    lBegPos = 386,
                    lEndPos = 587,
                    lMaxLen = 201,
                },
                new stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "Assistant",
                    siType = 96, // Short fixed-span string
                    lPrec = 10,
                    lBegPos = 589,
                    lEndPos = 600,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 40,
                    szName = "Clinic",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 602,
                    lEndPos = 610,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 41,
                    szName = "IsRequest",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 612,
                    lEndPos = 620,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 42,
                    szName = "Instructor",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 622,
                    lEndPos = 630,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 43,
                    szName = "IsNew",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 632,
                    lEndPos = 640,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 44,
                    szName = "CheckInTime",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 642,
                    lEndPos = 650,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 45,
                    szName = "TimeSeated",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 652,
                    lEndPos = 660,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 46,
                    szName = "Held",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 662,
                    lEndPos = 670,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 47,
                    szName = "SignInTime",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 672,
                    lEndPos = 680,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 48,
                    szName = "SecondaryMCBFlag",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 682,
                    lEndPos = 690,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 49,
                    szName = "NotBeforeDate",
                    siType = 12, // Date
                    lPrec = 1,
                    lBegPos = 692,
                    lEndPos = 700,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 50,
                    szName = "PtEstimateStatus",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 702,
                    lEndPos = 710,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 51,
                    szName = "PtEstimate",
                    siType = 2, // Long
                    lPrec = 0,
                    lBegPos = 712,
                    lEndPos = 720,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 52,
                    szName = "BookingOrder",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 722,
                    lEndPos = 730,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 53,
                    szName = "ExpertAdd",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 732,
                    lEndPos = 740,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 54,
                    szName = "CheckOutDate",
                    siType = 12, // Date
                    lPrec = 1,
                    lBegPos = 742,
                    lEndPos = 750,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 55,
                    szName = "CheckOutTime",
                    siType = 2, // Long
                    lPrec = 10,
                    lBegPos = 752,
                    lEndPos = 760,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 56,
                    szName = "PrimaryExclusive",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 762,
                    lEndPos = 770,
                    lMaxLen = 8,
                },
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns, the same per-column stride
            // as the record layout, and siFldsInKey equals the length of siColIdxId. siColIdxId
            // holds siColId numbers, which are one-based, not list positions. For
            // APPOINT_DATECLINIC, Date and Clinic are both 8-byte columns, so the key length is 10
            // + 10 = 20.
            List<stHdrOO4Oindex> lstOIndex = new List<stHdrOO4Oindex>();
            // Ok now let's make the index list
            // First index
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 1,
                szName = "APPOINT_DATECLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 40 },
            });
            // DATEKEY sums Date 8, Chair 8, Type 8 and Producer 11, each plus 2: 10 + 10 + 10 + 13
            // = 43. Changing Producer's lMaxLen would change this lKeyLen and TYPEKEY's, because
            // both include column 6.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 2,
                szName = "APPOINT_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 43,
                siColIdxId = new short[] { 2, 3, 5, 6 },
            });
            // PATIENTKEY lists Patient, Type and Date, three 8-byte columns, so its length is 3 ×
            // 10 = 30. siColIdxId need not be ascending, and the lKeyLen sum does not depend on
            // the order of the entries.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 3,
                szName = "APPOINT_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 4, 5, 2 },
            });
            // APPOINT_PRIMARY is the only index here with siPrimary and siUnique set to 1, and it
            // covers Appointment alone (8 + 2 = 10). It is the fourth entry, so its zero-based
            // list position is 3, and that is the siPrimaryIdx the header stores even though its
            // own siIdxId is 4. Adding, removing or reordering indexes ahead of it means
            // siPrimaryIdx must change with them.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 4,
                szName = "APPOINT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // RESERVEKEY covers only column 34, Reserve, an 8-byte type 2 column, so its length is
            // 10. It is neither primary nor unique.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 5,
                szName = "APPOINT_RESERVEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 34 },
            });
            // TYPEKEY uses Type, Producer and Date: 10 + 13 + 10 = 33. These three columns also
            // appear in DATEKEY, but here Type comes first instead of Date.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPOINT",
                siIdxId = 6,
                szName = "APPOINT_TYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 33,
                siColIdxId = new short[] { 5, 6, 2 },
            });
            // The index list is assigned before the header is built because the header reads
            // APPOINT_idx. If the two steps were swapped, pIndex would receive null.
            APPOINT_idx = lstOIndex;

            // The header counts repeat the lists: siNumCol 56 and siNumIdx 6 equal the list sizes.
            // lRecSize 772 is the last column's lEndPos, 770, plus the usual 2, and siPrimaryIdx 3
            // selects APPOINT_PRIMARY by its list position. lBufSize 1058 is a literal larger than
            // lRecSize and is not computed from the columns here. Every index descriptor above
            // carries the same szTableName as this header.
            APPOINT_tab = new stHdrOO4Otbl
            {
                szTableName = "APPOINT",
                siNumCol = 56,
                lRecSize = 772,
                lBufSize = 1058,
                pColumn = APPOINT_col,
                siNumIdx = 6,
                siPrimaryIdx = 3,
                pIndex = APPOINT_idx
            };
        }
    }
}
#pragma warning restore IDE1006
