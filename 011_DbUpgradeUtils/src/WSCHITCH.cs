/*
 * Describes the three-column WSCHITCH table and its two indexes. The constructor builds both lists
 * and a table descriptor that shares them, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck706
    {
        public class WSCHITCH
        {
            public List<stHdrOO4Ocol> WSCHITCH_col { get; set; }
            public List<stHdrOO4Oindex> WSCHITCH_idx { get; set; }
            public stHdrOO4Otbl WSCHITCH_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return WSCHITCH_tab;
            }

            public WSCHITCH()
            {
                WSCHITCH_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol {
                        // Three 8-byte columns, each starting two bytes after the previous lEndPos
                        // (0, 10, 20). The last column ends at 28, so lRecSize is 30.
                        siColId = 1, szName = "WSchItChair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 2, szName = "WSchItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 3, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                    },
                };

                WSCHITCH_idx = new List<stHdrOO4Oindex>();
                WSCHITCH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITCH", siIdxId = 1, szName = "WSCHITCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                });
                // Indexes column 2, WSchItem, non-uniquely. Its lKeyLen of 10 is the column's
                // lMaxLen of 8 plus two, the same as the primary index.
                WSCHITCH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITCH", siIdxId = 2, szName = "WSCHITCH_WSCHITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 2 },
                });

                // siPrimaryIdx 0 is the zero-based list position of WSCHITCH_PRIMARY, the first
                // index added, and the counts 3 and 2 must match the list sizes.
                WSCHITCH_tab = new stHdrOO4Otbl
                {
                    szTableName = "WSCHITCH",
                    siNumCol = 3,
                    lRecSize = 30,
                    lBufSize = 42,
                    pColumn = WSCHITCH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = WSCHITCH_idx,
                };
            }
        }
    }
}
