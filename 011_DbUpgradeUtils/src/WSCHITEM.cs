/*
 * Describes the fourteen-column WSCHITEM table, with a unique primary index on Id and a two-column
 * index on WorkschdId and Weekday. The constructor fills the column list, then the index list,
 * then a table descriptor that refers to both lists. GetTableDefn returns that descriptor without
 * rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck706
    {
        public class WSCHITEM
        {
            public List<stHdrOO4Ocol> WSCHITEM_col { get; set; }
            public List<stHdrOO4Oindex> WSCHITEM_idx { get; set; }
            public stHdrOO4Otbl WSCHITEM_tab { get; set; }
            /// <summary>
            /// Returns WSCHITEM_tab as it stands, including any replacement assigned through the
            /// public setter.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return WSCHITEM_tab;
            }

            public WSCHITEM()
            {
                WSCHITEM_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol {
                        // Each column begins two bytes after the previous lEndPos. Most columns
                        // are 8 bytes, but PGroup is type 96 with lPrec 6, so its lMaxLen is 7 and
                        // it spans 80 to 87. That moves Deleted to 89 instead of 90 and puts every
                        // later column on an odd offset, ending with UseSharedChairs at 129 to
                        // 137.
                        siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 2, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 3, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 6, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 7, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 8, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 9, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7
                    },
                    new stHdrOO4Ocol {
                        siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 11, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 99, lEndPos = 107, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 12, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 109, lEndPos = 117, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 13, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 119, lEndPos = 127, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 14, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 129, lEndPos = 137, lMaxLen = 8
                    },
                };

                WSCHITEM_idx = new List<stHdrOO4Oindex>();
                WSCHITEM_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITEM", siIdxId = 1, szName = "WSCHITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                });
                // Composite key on WorkschdId (2), then Weekday (3). lKeyLen 20 is two columns of
                // lMaxLen 8 plus two each, so changing the key columns means recomputing both this
                // length and siFldsInKey.
                WSCHITEM_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITEM", siIdxId = 2, szName = "WSCHITEM_WORKSCHD", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[2] { 2, 3 },
                });

                // lRecSize 139 is UseSharedChairs' lEndPos, 137, plus two. siNumCol 14 and
                // siNumIdx 2 are hand-kept counts of the lists above, and siPrimaryIdx 0 is the
                // zero-based position of WSCHITEM_PRIMARY.
                WSCHITEM_tab = new stHdrOO4Otbl
                {
                    szTableName = "WSCHITEM",
                    siNumCol = 14,
                    lRecSize = 139,
                    lBufSize = 210,
                    pColumn = WSCHITEM_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = WSCHITEM_idx,
                };
            }
        }
    }
}
