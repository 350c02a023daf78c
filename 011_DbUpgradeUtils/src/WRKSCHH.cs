/*
 * Describes the WRKSCHH table layout in the same shape as the other table classes: the constructor
 * fills a column list, an index list and a table descriptor that refers to both, and GetTableDefn
 * hands back that descriptor. The columns repeat WORKSCHD's twenty-two columns with the same
 * order, types and sizes. A new first column, WrkSchH, comes before them and carries the unique
 * primary key, while Id is indexed only non-uniquely. Because of that leading column, every later
 * siColId is one higher, and every offset ten bytes further on, than in WORKSCHD.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck706
    {
        public class WRKSCHH
        {
            public List<stHdrOO4Ocol> WRKSCHH_col { get; set; }
            public List<stHdrOO4Oindex> WRKSCHH_idx { get; set; }
            public stHdrOO4Otbl WRKSCHH_tab { get; set; }
            /// <summary>
            /// Returns the descriptor stored in WRKSCHH_tab without recomputing it. Later edits to
            /// the column or index lists show through pColumn and pIndex, but the stored counts and
            /// sizes do not change with them.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return WRKSCHH_tab;
            }

            public WRKSCHH()
            {
                WRKSCHH_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol {
                        // WrkSchH takes bytes 0 to 8, so Id starts at 10 rather than 0. The
                        // two-byte gap between each lEndPos and the next lBegPos holds for every
                        // column, ending with CycleFrq at 246 to 254.
                        siColId = 1, szName = "WrkSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11
                    },
                    new stHdrOO4Ocol {
                        siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31
                    },
                    new stHdrOO4Ocol {
                        siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 14, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 15, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 16, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 17, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 18, szName = "User", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 19, szName = "Type", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 20, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 216, lEndPos = 224, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 21, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 226, lEndPos = 234, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 22, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 23, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 246, lEndPos = 254, lMaxLen = 8
                    },
                };

                // The non-primary index is added first, so the primary index sits at list position
                // 1. Any reordering of these Add calls must change siPrimaryIdx to match.
                WRKSCHH_idx = new List<stHdrOO4Oindex>();
                // Keys on column 2, Id, not on WrkSchH, and is flagged non-unique, unlike the
                // primary index on column 1.
                WRKSCHH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WRKSCHH", siIdxId = 1, szName = "WRKSCHH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 2 },
                });
                WRKSCHH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WRKSCHH", siIdxId = 2, szName = "WRKSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                });

                // lRecSize 256 is the last lEndPos, 254, plus two; 23 and 2 match the list sizes.
                // siPrimaryIdx 1 is a zero-based list position that selects WRKSCHH_PRIMARY, even
                // though its siIdxId is 2.
                WRKSCHH_tab = new stHdrOO4Otbl
                {
                    szTableName = "WRKSCHH",
                    siNumCol = 23,
                    lRecSize = 256,
                    lBufSize = 378,
                    pColumn = WRKSCHH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = WRKSCHH_idx,
                };
            }
        }
    }
}
