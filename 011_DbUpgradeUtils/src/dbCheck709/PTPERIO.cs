/*
 * Describes the fixed layout of the PTPERIO table as data. The constructor builds the column list,
 * then the index list, then the table record that bundles both with counts and sizes, and
 * GetTableDefn returns that record unchanged. No code checks that the positions, counts or
 * primary-index pointer agree with the lists, so any edit has to keep them consistent by hand.
 * This table carries five indexes, more than any other table in this group.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPERIO
    {
        /// <summary>
        /// Holds the fifteen columns in siColId order; each index's siColIdxId refers back to these
        /// ids, starting at 1.
        /// </summary>
        public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
        /// <summary>
        /// Entry order is significant: siPrimaryIdx in the table record selects the primary index
        /// by its zero-based position here.
        /// </summary>
        public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
        public stHdrOO4Otbl PTPERIO_tab { get; set; }

        /// <summary>
        /// Returns the stored record without copying or checking anything, so it reflects any
        /// change made through the public setters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERIO_tab;
        }

        /// <summary>
        /// Columns and indexes are built before the table record because the record stores both
        /// lists.
        /// </summary>
        public PTPERIO()
        {
            // Positions run in steps of a column's width plus two: PtPerio spans 0 to 8, Patient
            // starts at 10, and so on. The pattern shifts where widths change, as with ProdType,
            // which is 2 wide and spans 80 to 82, so Provider starts at 84 and, at 11 wide, ends
            // at 95. Completed then runs 97 to 105, and PerExam, 7 wide, runs 107 to 114.
            // Inserting or widening a column moves every column after it and changes lRecSize.
            PTPERIO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PtPerio is column 1, the single key column of PTPERIO_PRIMARY.
                    siColId = 1,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ChartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ChartByType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 82,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 84,
                    lEndPos = 95,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Completed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PerExam",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 107,
                    lEndPos = 114,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "OrigPtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 116,
                    lEndPos = 124,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "DelDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "DelUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                }
            };
            // Four of the five indexes are neither primary nor unique. PTPERIO_APPUSERDELKEY keys
            // on {4, 6}, which is AppUser followed by Deleted, so its first field matches
            // PTPERIO_APPUSERKEY's only field. PTPERIO_AUDIT keys on column 7, Audit, and
            // PTPERIO_PATIENT keys on column 2, Patient. siFldsInKey always equals the length of
            // siColIdxId, for example 2 for the two-column key.
            PTPERIO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Every entry repeats the table name, and it matches szTableName in the table
                    // record.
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
                },
                new stHdrOO4Oindex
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
                },
                new stHdrOO4Oindex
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
                },
                new stHdrOO4Oindex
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
                },
                new stHdrOO4Oindex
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
                }
            };
            // The last column, DelUser, ends at 144, and adding the usual two-position gap gives
            // lRecSize 146. siNumCol 15 and siNumIdx 5 restate the list counts and are not derived
            // from them. siPrimaryIdx is 4 because PTPERIO_PRIMARY is the fifth entry, at
            // zero-based position 4, while its own siIdxId is 5.
            PTPERIO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERIO",
                siNumCol = 15,
                lRecSize = 146,
                lBufSize = 210,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
            };
        }
    }
}
