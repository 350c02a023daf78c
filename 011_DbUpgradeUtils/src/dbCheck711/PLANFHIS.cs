/*
 * Defines the PLANFHIS table as literal metadata: fifteen column descriptors, two indexes and a
 * header, built in the constructor and returned by GetTableDefn. Columns 2 to 15 repeat PLANFEE's
 * fourteen columns in the same order and types, shifted by one 10-position slot. That slot makes
 * room for a leading PlanFHis column, which becomes the single-column primary key. A second,
 * non-unique index covers PlanId and PlanItem, the pair that forms PLANFEE's primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PLANFHIS {
        /// <summary>
        /// These three properties are public and settable, but the header keeps the lists it was
        /// given when it was built, so assigning a new list here afterwards is not seen through
        /// PLANFHIS_tab.
        /// </summary>
        public List<stHdrOO4Ocol> PLANFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANFHIS_idx { get; set; }
        public stHdrOO4Otbl PLANFHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PLANFHIS_tab;
        }

        /// <summary>
        /// The header is created last because it reads PLANFHIS_col and PLANFHIS_idx when built; if
        /// it were moved earlier, it would receive null lists.
        /// </summary>
        public PLANFHIS() {
            PLANFHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Every field is 8 wide and spaced 10 apart, so column n starts at (n - 1) *
                    // 10. PlanId, column 2, starts at 10, and CustomaryAmount, column 15, starts
                    // at 140 and ends at 148.
                    siColId = 1,
                    szName = "PlanFHis",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "PlanId",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "PlanItem",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Type",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Date",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Amount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "TrxId",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "TrxTreatment",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Procedure",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 7,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "InsAmount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "ClaimDate",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "ClaimCreated",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "Audit",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "ClaimFlag",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15,
                    szName = "CustomaryAmount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                }
            };
            ;

            // The secondary index is listed first, so each index's list position is one less than
            // its siIdxId.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // siColIdxId { 2, 3 } names PlanId and PlanItem by siColId. With two 8-wide fields,
            // lKeyLen is 2 × (8 + 2) = 20.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFHIS",
                siIdxId = 1,
                szName = "PLANFHIS_PLANFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3, }
            });
            // PlanFHis, column 1, alone is the unique primary key, so lKeyLen is one slot: 8 plus
            // 2, or 10.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFHIS",
                siIdxId = 2,
                szName = "PLANFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });
            ;
            PLANFHIS_idx = tblIdx;

            // siPrimaryIdx 1 is the zero-based position of PLANFHIS_PRIMARY, whose siIdxId is 2.
            // lRecSize 150 is the last lEndPos, 148, plus 2, and siNumCol 15 and siNumIdx 2 must
            // match the two lists.
            PLANFHIS_tab = new stHdrOO4Otbl {
                szTableName = "PLANFHIS",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 226,
                pColumn = PLANFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANFHIS_idx
            };
        }
    }
}
