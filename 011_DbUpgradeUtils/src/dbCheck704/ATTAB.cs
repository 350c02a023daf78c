/*
 * Builds an in-memory schema description for a table named ATTAB: seven column entries at fixed
 * byte offsets, two index entries that point at columns by siColId, and a table entry referring to
 * both lists. The constructor creates the lists first and the table entry last, because the table
 * entry's initializer reads the two list properties. GetTableDefn returns the result.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ATTAB
    {
        /// <summary>
        /// Seven entries. siNumCol in ATTAB_tab repeats this count rather than computing it from
        /// the list.
        /// </summary>
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }
        public stHdrOO4Otbl ATTAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;
        }

        public ATTAB()
        {
            ATTAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The first three slots step by 10 (0, 10, 20). Description has lMaxLen 21 for
                    // lPrec 20 and runs 30 to 51, so Type, Inactive and AvailablePa each start 2
                    // bytes after the previous lEndPos, at 53, 63 and 73.
                    siColId = 1,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "AtSect",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 30,
                    lEndPos = 51,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AvailablePa",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
            };
            // ATTAB_ATSECT keys on siColId 2 (AtSect) and has siUnique 0. ATTAB_PRIMARY keys on
            // siColId 1 (AtTab) and is the only entry with siPrimary set. Both have one key
            // column, so each has lKeyLen 10.
            ATTAB_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex
                {
                    szTableName = "ATTAB",
                    siIdxId = 1,
                    szName = "ATTAB_ATSECT",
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
                    szTableName = "ATTAB",
                    siIdxId = 2,
                    szName = "ATTAB_PRIMARY",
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
            // lRecSize 83 is AvailablePa's lEndPos 81 plus 2. siPrimaryIdx 1 is the zero-based
            // position of ATTAB_PRIMARY, second in ATTAB_idx, so adding an index before it would
            // change that position.
            ATTAB_tab = new stHdrOO4Otbl
            {
                szTableName = "ATTAB",
                siNumCol = 7,
                lRecSize = 83,
                lBufSize = 114,
                pColumn = ATTAB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ATTAB_idx
            };
        }
    }
}
