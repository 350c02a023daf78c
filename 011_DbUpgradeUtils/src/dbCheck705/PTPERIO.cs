/*
 * Defines the PTPERIO table as data: thirteen column descriptors with their positions in a record,
 * five index descriptors that name key columns by column id, and one table descriptor that bundles
 * both lists with counts and sizes derived from them. The constructor fills all of it, so an
 * instance is complete once it exists, and GetTableDefn then returns the table descriptor. The
 * descriptor holds the same two lists that PTPERIO_col and PTPERIO_idx expose, so an edit made
 * through either path shows up in both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPERIO
    {
        public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex take whichever lists the two properties hold when the constructor
        /// runs. Assigning a new list to either property later leaves this descriptor pointing at
        /// the old one.
        /// </summary>
        public stHdrOO4Otbl PTPERIO_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPERIO_tab holds at the time of the call, so a value assigned to that
        /// property after construction is what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERIO_tab;
        }

        /// <summary>
        /// Columns come first, then indexes, then the table descriptor. The descriptor has to come
        /// last because it reads both list properties, which would still be unset if it were built
        /// earlier.
        /// </summary>
        public PTPERIO()
        {
            // Each column covers lMaxLen positions from lBegPos, so lEndPos is lBegPos plus
            // lMaxLen, and the next column starts two positions after that end. For example,
            // Patient runs from 10 to 18 and ChartDate starts at 20. Column ids run from 1 to 13
            // in list order, and the index entries refer to these ids.
            PTPERIO_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns with siType 96 have an lMaxLen one above lPrec: ProdType 1 to 2,
                    // Provider 10 to 11, PerExam 6 to 7. Columns with siType 2 or 12 take 8
                    // whatever their lPrec is.
                    siColId = 1,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ChartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "ChartByType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 82,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 84,
                    lEndPos = 95,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Completed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "PerExam",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 107,
                    lEndPos = 114,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "OrigPtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 116,
                    lEndPos = 124,
                    lMaxLen = 8,
                }
            };
            // Each index lists its key columns by siColId in siColIdxId, and siFldsInKey equals
            // the length of that array. lKeyLen sums lMaxLen plus 2 over the key columns: for
            // APPUSERDELKEY, AppUser (8 + 2) and Deleted (8 + 2) give 20.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 1,
                szName = "PTPERIO_APPUSERDELKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    4,
                    6
                }
            });
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 2,
                szName = "PTPERIO_APPUSERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    4
                }
            });
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 3,
                szName = "PTPERIO_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    7
                }
            });
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 4,
                szName = "PTPERIO_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // This is the only entry with siPrimary set, and it sits fifth in the list. The
            // descriptor below therefore gives siPrimaryIdx as 4, a zero-based position in the
            // list rather than this entry's siIdxId of 5. Reordering the Add calls means changing
            // siPrimaryIdx to match.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 5,
                szName = "PTPERIO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            PTPERIO_idx = indexList;
            // siNumCol and siNumIdx repeat the list counts, 13 and 5. lRecSize is the last lEndPos
            // plus 2 (124 + 2 = 126), which also equals the summed lMaxLen of 100 plus 2 for each
            // of the 13 columns. Adding, removing or resizing a column means updating these totals
            // and the positions of every later column by hand.
            PTPERIO_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERIO",
                siNumCol = 13,
                lRecSize = 126,
                lBufSize = 178,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
            };
        }
    }
}
