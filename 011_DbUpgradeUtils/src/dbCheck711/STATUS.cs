/*
 * Builds a fixed description of the STATUS table: fifteen column entries, one composite primary
 * index, and a table header that holds both lists. The constructor creates the columns, then the
 * index, then the header that refers to them, and GetTableDefn returns that header. The columns
 * mix 8-byte type-2 fields with type-96 fields of two widths, so the slots are uneven. Each later
 * offset must be recomputed from the previous lEndPos whenever a column changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STATUS
    {
        /// <summary>
        /// Fifteen column entries in siColId order. The primary key uses Type (1) and Status (2).
        /// </summary>
        public List<stHdrOO4Ocol> STATUS_col { get; set; }
        public List<stHdrOO4Oindex> STATUS_idx { get; set; }
        public stHdrOO4Otbl STATUS_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor, or a replacement set through STATUS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STATUS_tab;
        }

        public STATUS()
        {
            STATUS_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // Offsets follow lEndPos + 2 of the previous column. Type covers 0 to
                            // 8. Status is type 96 with lPrec 6, so its lMaxLen is 7 and it spans
                            // 10 to 17. Description, with lPrec 30, has lMaxLen 31 and spans 19 to
                            // 50. Default then starts at 52.
                            siColId = 1,
                            szName = "Type",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 2,
                            szName = "Status",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 10,
                            lEndPos = 17,
                            lMaxLen = 7
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "Description",
                            siType = 96,
                            lPrec = 30,
                            lBegPos = 19,
                            lEndPos = 50,
                            lMaxLen = 31
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "Default",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 52,
                            lEndPos = 60,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 5,
                            szName = "DefaultOther",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 62,
                            lEndPos = 70,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 6,
                            szName = "Submit",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 72,
                            lEndPos = 80,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 7,
                            szName = "Color",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 82,
                            lEndPos = 90,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 8,
                            szName = "MakeInactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 92,
                            lEndPos = 100,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 9,
                            szName = "BkgColor",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 102,
                            lEndPos = 110,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 10,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 112,
                            lEndPos = 120,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 11,
                            szName = "ReactivateRecall",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 122,
                            lEndPos = 130,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 12,
                            szName = "Recall",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 132,
                            lEndPos = 139,
                            lMaxLen = 7
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 13,
                            szName = "RecallStatus",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 141,
                            lEndPos = 148,
                            lMaxLen = 7
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 14,
                            szName = "RecallType",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 150,
                            lEndPos = 157,
                            lMaxLen = 7
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 15,
                            szName = "ArchiveRestore",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 159,
                            lEndPos = 167,
                            lMaxLen = 8
                        }
            };
            // Only one index exists, so the header's siPrimaryIdx of 0 selects it.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen adds each key column's slot width. Type contributes 8 + 2 = 10 and Status
            // contributes 7 + 2 = 9, which gives 19. siColIdxId lists the columns in key order,
            // and siFldsInKey must equal its length.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STATUS",
                siIdxId = 1,
                szName = "STATUS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1,2 },
            }
            );
            STATUS_idx = idx;
            // Assigned last so that it can pick up the already built lists. lRecSize 169 is the
            // final lEndPos (167) plus 2. lBufSize 234 is a separate literal. siNumCol 15 and
            // siNumIdx 1 repeat the list counts and must be changed together with them.
            STATUS_tab = new stHdrOO4Otbl()
            {
                szTableName = "STATUS",
                siNumCol = 15,
                lRecSize = 169,
                lBufSize = 234,
                pColumn = STATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATUS_idx
            };
        } // Constructer STATUS
    } // Class STATUS
}
