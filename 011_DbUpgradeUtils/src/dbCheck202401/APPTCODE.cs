// APPTCODE.cs
// The file contains class to get table definiton and record defintion
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Builds, in its constructor, a fixed in-memory description of the APPTCODE table: 34 column
    /// entries, one index entry and a table entry that points at both lists. No value is read or
    /// computed; every offset, length and count is a literal, so the three parts agree only because
    /// the literals were written to agree. The column and index lists must exist before the table
    /// entry is built, because that entry takes them as its pColumn and pIndex. The finished
    /// definition is exposed through GetTableDefn and the three public properties.
    /// </summary>
    public class APPTCODE
    {
        /// <summary>
        /// Column entries with siColId 1 to 34 in list order. The index list names columns by these
        /// ids, not by zero-based position. For example, APPTCODE_PRIMARY's {1} with lKeyLen 18
        /// fits ApptCode (16 bytes plus 2), not Name, the entry at position 1 (64 bytes plus 2
        /// would be 66).
        /// </summary>
        public List<stHdrOO4Ocol> APPTCODE_col { get; set; }
        /// <summary>
        /// Index entries for the table. The table entry's siPrimaryIdx selects one of them by its
        /// position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> APPTCODE_idx { get; set; }
        /// <summary>
        /// Table entry tying the column count, index count and record size to the two lists. It is
        /// null until the last step of the constructor. Assigning a new list to APPTCODE_col or
        /// APPTCODE_idx afterwards does not update this entry's pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl APPTCODE_tab { get; set; }
        /// <summary>
        /// Returns whatever APPTCODE_tab holds at call time, without rebuilding anything. After
        /// construction alone that is the entry made at the end of the constructor, but a later
        /// assignment to the public property is what this returns instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTCODE_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, then the index, then the table
        /// entry that references both.
        /// </summary>
        public APPTCODE()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts 2 bytes
            // after that end. ApptCode spans 0 to 16, so Name begins at 18 and ends at 82.
            // Widening or narrowing any column means shifting every later lBegPos and lEndPos, and
            // the table's lRecSize too.
            APPTCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Type 96 columns here take lMaxLen equal to lPrec plus 1 (ApptCode 15 to 16,
                    // Name 63 to 64, Discipline 6 to 7, DefaultReason 30 to 31). Every type 2
                    // column takes 8 bytes whatever its lPrec, including Estimate with lPrec 0.
                    siColId = 1,
                    szName = "ApptCode",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 96,
                    lPrec = 63,
                    lBegPos = 18,
                    lEndPos = 82,
                    lMaxLen = 64
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Unit0",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Unit1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Unit2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Unit3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Unit4",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Unit5",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Time0",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 144,
                    lEndPos = 152,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Time1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Time2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 164,
                    lEndPos = 172,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Time3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 174,
                    lEndPos = 182,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Time4",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 184,
                    lEndPos = 192,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "Time5",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 194,
                    lEndPos = 202,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "Estimate",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 204,
                    lEndPos = 212,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "IsRecall",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 214,
                    lEndPos = 222,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "IsAsap",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 224,
                    lEndPos = 232,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "IsConfirm",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 234,
                    lEndPos = 242,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "IsShortNotice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 244,
                    lEndPos = 252,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 254,
                    lEndPos = 261,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "DefaultReason",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 263,
                    lEndPos = 294,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 296,
                    lEndPos = 304,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "PrimaryProvider",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 306,
                    lEndPos = 314,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "SecondProvider",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 316,
                    lEndPos = 324,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "AssignProvider",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 326,
                    lEndPos = 334,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = "AssignSecondProvider",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 336,
                    lEndPos = 344,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 27,
                    szName = "IsNewPatientExam",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 346,
                    lEndPos = 354,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 28,
                    szName = "IsHygiene",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 356,
                    lEndPos = 364,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 29,
                    szName = "SecondProvRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 366,
                    lEndPos = 374,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 30,
                    szName = "AssignEvent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 376,
                    lEndPos = 384,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 31,
                    szName = "CodeType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 386,
                    lEndPos = 394,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 32,
                    szName = "EnforceBookingOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 396,
                    lEndPos = 404,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 33,
                    szName = "PrimaryExclusive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 406,
                    lEndPos = 414,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 34,
                    szName = "SecondaryExclusive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 416,
                    lEndPos = 424,
                    lMaxLen = 8
                }
            };
            
            // A single primary, unique index over column id 1. Its lKeyLen is that column's
            // lMaxLen plus 2, the same step used between columns: 16 + 2 = 18.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // siFldsInKey is 1, matching the single id in siColIdxId. A key over more columns
            // needs both changed together, and lKeyLen recomputed.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTCODE",
                siIdxId = 1,
                szName = "APPTCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] {1},
            });
            // This must be set before the table entry below, which reads APPTCODE_idx into pIndex.
            // In the other order, pIndex would receive null.
            APPTCODE_idx = idx;

            // siNumCol 34 and siNumIdx 1 repeat the list counts by hand. lRecSize 426 is the last
            // column's end plus 2 (SecondaryExclusive ends at 424). siPrimaryIdx 0 is
            // APPTCODE_PRIMARY's position in the index list. None of these is recomputed, so
            // adding or removing a column or index means editing them here. lBufSize is a separate
            // literal, not derived from the columns in this code.
            APPTCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTCODE", siNumCol = 34, lRecSize = 426, lBufSize = 610, pColumn = APPTCODE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTCODE_idx
            };
        }
    }
}
