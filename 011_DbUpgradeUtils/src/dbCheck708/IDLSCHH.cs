/*
 * Builds a fixed, in-memory description of the IDLSCHH table: seventeen column records with ids,
 * names, type codes, precision and byte positions, two index records, and one table record that
 * ties both lists together with counts and sizes. Every value is a literal set in the constructor,
 * which fills columns, then indexes, then the table. GetTableDefn hands that table record to
 * callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class IDLSCHH
    {
        #region Properties

        /// <summary>
        /// Column records in siColId order 1 to 17; the index records below name columns by these
        /// siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }

        /// <summary>
        /// List order matters here, because the table's siPrimaryIdx of 1 matches the zero-based
        /// position of IDLSCHH_PRIMARY, the second entry added.
        /// </summary>
        public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }

        /// <summary>
        /// The public setter lets a caller replace this record, and GetTableDefn returns whatever
        /// it holds at that time.
        /// </summary>
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        #endregion

        /// <summary>
        /// Returns the stored record without rebuilding it, so every call gives what the
        /// constructor set unless IDLSCHH_tab was reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDLSCHH_tab;
        }


        /// <summary>
        /// The table must be built after both lists: pColumn and pIndex take whatever the list
        /// properties hold at that moment, which would still be null if the table came first.
        /// </summary>
        public IDLSCHH()
        {
            // Each slot runs lMaxLen bytes from lBegPos to lEndPos, and the next column starts two
            // bytes after the previous lEndPos. For example, Id runs from 10 to 18, so WschitemId
            // starts at 20, and the seven-byte siType 96 columns keep the same gap: 50 to 57, then
            // 59.
            IDLSCHH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // In this list, lEndPos is lBegPos plus lMaxLen, e.g. 0 + 8 = 8. Changing one
                    // length means shifting every later position and the table's lRecSize.
                    siColId = 1,
                    szName = @"IdlSchH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = @"Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = @"WschitemId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = @"StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = @"EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = @"Preferred",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 50,
                    lEndPos = 57,
                    lMaxLen = 7,
                },

                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = @"Restricted1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 59,
                    lEndPos = 66,
                    lMaxLen = 7,
                },

                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = @"Restricted2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 68,
                    lEndPos = 75,
                    lMaxLen = 7,
                },

                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = @"Restricted3",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 77,
                    lEndPos = 84,
                    lMaxLen = 7,
                },

                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = @"Restricted4",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 86,
                    lEndPos = 93,
                    lMaxLen = 7,
                },

                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = @"AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = @"Enforced",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = @"MaxWaitDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 15,
                    szName = @"HoldTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 16,
                    szName = @"ReleaseDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 17,
                    szName = @"ReleaseTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8,
                },

            };

            // The braces around each Add call below only open a block scope and change nothing at
            // runtime.
            IDLSCHH_idx = new List<stHdrOO4Oindex>();



            {
                // This index is neither primary nor unique and covers column 2 (Id) alone. Its
                // lKeyLen of 10 is that column's lMaxLen of 8 plus the two-byte gap.
                IDLSCHH_idx.Add(new stHdrOO4Oindex
                {
                    szTableName = @"IDLSCHH",
                    siIdxId = 1,
                    szName = @"IDLSCHH_IDEALSCH",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2,  }
                });
            }



            {
                // Added second, so it sits at list position 1, which is why the table uses
                // siPrimaryIdx 1 rather than 0.
                IDLSCHH_idx.Add(new stHdrOO4Oindex
                {
                    szTableName = @"IDLSCHH",
                    siIdxId = 2,
                    szName = @"IDLSCHH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1,  }
                });
            }


            // siNumCol 17 and siNumIdx 2 are literals that match the list counts only if all are
            // edited together. lRecSize 165 is the last lEndPos, 163, plus the two-byte gap;
            // lBufSize is a separate literal, larger here.
            IDLSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = @"IDLSCHH",
                siNumCol = 17,
                lRecSize = 165,
                lBufSize = 242,
                pColumn = IDLSCHH_col,
                siNumIdx = 2,
        siPrimaryIdx = 1,
                pIndex = IDLSCHH_idx
            };
        }
    }
}
