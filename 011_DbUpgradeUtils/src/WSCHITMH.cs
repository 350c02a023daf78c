/*
 * Describes the WSCHITMH table: the fourteen WSCHITEM columns in the same order, types and sizes,
 * preceded by a new WSchItmH column that holds the unique primary key. The constructor builds the
 * columns, then two indexes, then the table descriptor over both lists, and GetTableDefn returns
 * it. Every column after the first has a siColId one higher than its WSCHITEM counterpart and
 * offsets ten bytes later.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck706
    {
        public class WSCHITMH
        {
            public List<stHdrOO4Ocol> WSCHITMH_col { get; set; }
            public List<stHdrOO4Oindex> WSCHITMH_idx { get; set; }
            public stHdrOO4Otbl WSCHITMH_tab { get; set; }
            /// <summary>
            /// Returns WSCHITMH_tab unchanged; the column and index lists it points to are the same
            /// objects exposed by the two list properties.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return WSCHITMH_tab;
            }

            public WSCHITMH()
            {
                WSCHITMH_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol {
                        // WSchItmH occupies bytes 0 to 8, so Id starts at 10. PGroup's 7-byte
                        // length (lPrec 6 plus one) again shifts the columns after it onto odd
                        // offsets, from Deleted at 99 through UseSharedChairs ending at 147.
                        siColId = 1, szName = "WSchItmH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 3, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 4, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 7, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 8, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 9, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 10, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 90, lEndPos = 97, lMaxLen = 7
                    },
                    new stHdrOO4Ocol {
                        siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 109, lEndPos = 117, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 13, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 14, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8
                    },
                    new stHdrOO4Ocol {
                        siColId = 15, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8
                    },
                };

                // The non-unique index on Id (column 2) is added before the primary index, so the
                // primary index sits at zero-based list position 1.
                WSCHITMH_idx = new List<stHdrOO4Oindex>();
                WSCHITMH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITMH", siIdxId = 1, szName = "WSCHITMH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 2 },
                });
                WSCHITMH_idx.Add(new stHdrOO4Oindex {
                    szTableName = "WSCHITMH", siIdxId = 2, szName = "WSCHITMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                });

                // lRecSize 149 is the final lEndPos, 147, plus two. siPrimaryIdx 1 selects
                // WSCHITMH_PRIMARY by list position, not by its siIdxId of 2, so swapping the two
                // Add calls requires changing it to 0.
                WSCHITMH_tab = new stHdrOO4Otbl
                {
                    szTableName = "WSCHITMH",
                    siNumCol = 15,
                    lRecSize = 149,
                    lBufSize = 226,
                    pColumn = WSCHITMH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = WSCHITMH_idx,
                };
            }
        }
    }
}
