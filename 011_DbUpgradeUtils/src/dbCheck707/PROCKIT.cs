/*
 * Builds a fixed, in-memory description of the PROCKIT table's layout: eight column entries, two
 * index entries and a table header that ties them together. The constructor fills all three
 * properties, and GetTableDefn hands back the header, which carries the column and index lists
 * through pColumn and pIndex. Every value is a literal and no database is touched. Each column
 * occupies lMaxLen positions starting at lBegPos, with a two-position gap before the next column,
 * and the header's lRecSize and each index's lKeyLen follow from that same spacing.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds one table definition; each new instance builds its own column list, index list and
    /// header in the constructor.
    /// </summary>
    public class PROCKIT
    {
        /// <summary>
        /// siColIdxId values in the index entries match these siColId numbers, which start at 1, so
        /// renumbering a column means updating every index entry that lists it.
        /// </summary>
        public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
        /// <summary>
        /// The entry flagged siPrimary = 1 is first in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
        /// <summary>
        /// siNumCol and siNumIdx in this header repeat the counts of the two lists and must be kept
        /// equal to them when entries are added or removed.
        /// </summary>
        public stHdrOO4Otbl PROCKIT_tab { get; set; }

        #region Funcs

        /// <summary>
        /// Returns whatever PROCKIT_tab holds now; the property has a public setter, so a caller
        /// that replaced it gets the replacement rather than the constructor's header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCKIT_tab;
        }

        #endregion

        /// <summary>
        /// Fills the columns, then the indexes, then the header; the header reads both list
        /// properties at the moment it is built, so building it first would store null in pColumn
        /// and pIndex.
        /// </summary>
        public PROCKIT()
        {
            // Positions follow a fixed stride: lEndPos = lBegPos + lMaxLen, and the next lBegPos =
            // previous lEndPos + 2. For ProcFrom, 0 + 8 gives lEndPos 8, so ProcTo starts at 10.
            PROCKIT_col = new List<stHdrOO4Ocol>
                            {
                                new stHdrOO4Ocol
                                    {
                                        // Entries with siType 96 here have lMaxLen = lPrec + 1 (7
                                        // → 8, 6 → 7, 1 → 2), while the siType 2 entries use
                                        // lMaxLen 8 whether lPrec is 10 or 5.
                                        siColId = 1,
                                        szName = "ProcFrom",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 0,
                                        lEndPos = 8,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 2,
                                        szName = "ProcTo",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 10,
                                        lEndPos = 18,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 3,
                                        szName = "KitType",
                                        siType = 96,
                                        lPrec = 6,
                                        lBegPos = 20,
                                        lEndPos = 27,
                                        lMaxLen = 7
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 4,
                                        szName = "ProvType",
                                        siType = 96,
                                        lPrec = 1,
                                        lBegPos = 29,
                                        lEndPos = 31,
                                        lMaxLen = 2
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 5,
                                        szName = "ProcKit",
                                        siType = 2,
                                        lPrec = 10,
                                        lBegPos = 33,
                                        lEndPos = 41,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 6,
                                        szName = "Type",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 43,
                                        lEndPos = 51,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 7,
                                        szName = "Sundry",
                                        siType = 96,
                                        lPrec = 6,
                                        lBegPos = 53,
                                        lEndPos = 60,
                                        lMaxLen = 7
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 8,
                                        szName = "SundryFrq",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 62,
                                        lEndPos = 70,
                                        lMaxLen = 8
                                    }
                            };

            // lKeyLen is the sum of lMaxLen + 2 over the key's columns: the primary key on ProcKit
            // (lMaxLen 8) gives 10, and PROCKIT_PROCKEY over ProcFrom and ProcTo (8 each) gives 10
            // + 10 = 20.
            PROCKIT_idx = new List<stHdrOO4Oindex>
                            {
                                new stHdrOO4Oindex
                                    {
                                        // siColIdxId lists siColId numbers, so {5} names ProcKit,
                                        // the fifth entry counting from 1; siFldsInKey must equal
                                        // the array length.
                                        szTableName = "PROCKIT",
                                        siIdxId = 1,
                                        szName = "PROCKIT_PRIMARY",
                                        siPrimary = 1,
                                        siUnique = 1,
                                        siFldsInKey = 1,
                                        lKeyLen = 10,
                                        siColIdxId = new short[] {5}
                                    },
                                new stHdrOO4Oindex
                                    {
                                        szTableName = "PROCKIT",
                                        siIdxId = 2,
                                        szName = "PROCKIT_PROCKEY",
                                        siPrimary = 0,
                                        siUnique = 0,
                                        siFldsInKey = 2,
                                        lKeyLen = 20,
                                        siColIdxId = new short[] {1, 2}
                                    }
                            };

            // lRecSize 72 is the last column's lEndPos (70) plus the two-position gap.
            // siPrimaryIdx 0 is the list position of PROCKIT_PRIMARY, whose own siIdxId is 1.
            // lBufSize 90 is a separate literal, larger than lRecSize.
            PROCKIT_tab = new stHdrOO4Otbl
                            {
                                szTableName = "PROCKIT",
                                siNumCol = 8,
                                lRecSize = 72,
                                lBufSize = 90,
                                pColumn = PROCKIT_col,
                                siNumIdx = 2,
                                siPrimaryIdx = 0,
                                pIndex = PROCKIT_idx
                            };
        }
    }
}
