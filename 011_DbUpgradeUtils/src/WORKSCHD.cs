/*
 * Builds a fixed in-memory description of the WORKSCHD table layout: twenty-two column
 * descriptors, three index descriptors, and a table descriptor that points at both lists. The
 * constructor fills in everything, so a caller only has to construct the class and call
 * GetTableDefn to get the assembled descriptor. The column list, index list and table descriptor
 * are also public settable properties. The table descriptor holds references to the same two list
 * objects, so the three stay linked after construction.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck706
    {
        public class WORKSCHD
        {
            /// <summary>
            /// Column descriptors in siColId order. Index entries refer to columns by these 1-based
            /// ids, so removing or reordering entries here breaks the siColIdxId arrays below.
            /// </summary>
            public List<stHdrOO4Ocol> WORKSCHD_col { get; set; }
            public List<stHdrOO4Oindex> WORKSCHD_idx { get; set; }
            public stHdrOO4Otbl WORKSCHD_tab { get; set; }
            /// <summary>
            /// Returns whatever WORKSCHD_tab holds at the time of the call, including a value
            /// assigned after construction; nothing is rebuilt here.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return WORKSCHD_tab;
            }

            public WORKSCHD()
            {
                WORKSCHD_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol {
                        // Offsets follow a fixed rule: each column starts two bytes after the
                        // previous lEndPos, and lEndPos is lBegPos plus lMaxLen. For example, Id
                        // spans 0 to 8, so Provider starts at 10 and, with lMaxLen 11, ends at 21;
                        // Description then starts at 23. Type 2 and type 12 entries here use
                        // lMaxLen 8, while type 96 entries use lPrec plus one (10 gives 11, 30
                        // gives 31). Inserting a column means shifting every later offset and
                        // lRecSize.
                        siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11
                    },
                    new stHdrOO4Ocol {
                        siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31
                    },
                    new stHdrOO4Ocol {
                        siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 13, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 14, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 16, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 18, szName = "Type", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 19, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 20, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 216, lEndPos = 224, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 21, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 226, lEndPos = 234, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 22, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8
                    },
                };

                // Each index's lKeyLen equals the sum of lMaxLen plus two over its key columns. A
                // single 8-byte column gives 10, and Provider gives 11 + 2 = 13.
                WORKSCHD_idx = new List<stHdrOO4Oindex>();
                WORKSCHD_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WORKSCHD", siIdxId = 1, szName = "WORKSCHD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                });
                WORKSCHD_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WORKSCHD", siIdxId = 2, szName = "WORKSCHD_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,
                    siColIdxId = new short[1] { 2 },
                });
                // Key columns are listed in key order, not column order: Type (18), then User
                // (17), then StartDate (4). This gives lKeyLen 3 × (8 + 2) = 30.
                WORKSCHD_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WORKSCHD", siIdxId = 3, szName = "WORKSCHD_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
                    siColIdxId = new short[3] { 18, 17, 4 },
                });

                // siNumCol and siNumIdx are literal counts that must match the list sizes, 22 and
                // 3. lRecSize 246 is the last lEndPos, 244, plus two. siPrimaryIdx is the
                // zero-based position in pIndex of the entry flagged siPrimary; that entry is
                // added first, so the value is 0 even though its siIdxId is 1.
                WORKSCHD_tab = new stHdrOO4Otbl
                {
                    szTableName = "WORKSCHD",
                    siNumCol = 22,
                    lRecSize = 246,
                    lBufSize = 362,
                    pColumn = WORKSCHD_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 0,
                    pIndex = WORKSCHD_idx,
                };
            }
        }
    }
}
