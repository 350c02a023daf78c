/*
 * Defines the PLANHIS table as literal metadata: twenty-three column descriptors, two indexes and
 * a header, all built in the constructor, with GetTableDefn returning the header. Most fields are
 * 8 wide and 10 apart, but the 100-character Comment column takes 101 positions, which moves every
 * later column off the 10-position grid. A single-column unique primary key sits on PlanHis, and a
 * non-unique index covers PlanId.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// Nothing here is static, so each new PLANHIS rebuilds all twenty-three descriptors and both
    /// indexes from the literals.
    /// </summary>
    public class PLANHIS {
        /// <summary>
        /// These lists are filled once by the constructor. GetTableDefn exposes only the header,
        /// which receives them as pColumn and pIndex.
        /// </summary>
        public List<stHdrOO4Ocol> PLANHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANHIS_idx { get; set; }
        public stHdrOO4Otbl PLANHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor without rebuilding it, so repeated calls on
        /// one instance give the same definition unless PLANHIS_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PLANHIS_tab;
        }

        /// <summary>
        /// Columns must be built before the index list, and both before the header, because the
        /// header reads PLANHIS_col and PLANHIS_idx in its initializer.
        /// </summary>
        public PLANHIS() {
            PLANHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Every column follows two layout rules: lEndPos equals lBegPos plus lMaxLen,
                    // and the next lBegPos equals lEndPos plus 2. NUMERIC columns carry lPrec 10,
                    // 5 or 0 and DATE columns lPrec 1, yet all of them take lMaxLen 8, so for
                    // these types the width does not follow lPrec. Up to FinalDate, column 14, the
                    // starts run 0, 10, and so on to 130.
                    siColId = 1,
                    szName = "PlanHis",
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
                    szName = "Patient",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Family",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Type",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Total",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "InitialFee",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "InitialDate",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Period",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "RegularStart",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "RegularFee",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "RegularCount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "FinalFee",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "FinalDate",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15,
                    szName = "Comment",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 100,
                    lBegPos = 140,
                    lEndPos = 241,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol {
                    siColId = 16,
                    szName = "Status",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 243,
                    lEndPos = 251,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 17,
                    szName = "ClosingBalance",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 18,
                    szName = "RespId",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 263,
                    lEndPos = 271,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 19,
                    szName = "CreationDate",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 273,
                    lEndPos = 281,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 20,
                    szName = "Contract",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 283,
                    lEndPos = 291,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 21,
                    szName = "Audit",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 293,
                    lEndPos = 301,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 22,
                    szName = "VisitLimit",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 303,
                    lEndPos = 311,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 23,
                    szName = "RegularSch",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 313,
                    lEndPos = 321,
                    lMaxLen = 8
                }
            };
            ;

            // The secondary index comes first and the primary second, and the header depends on
            // this order through siPrimaryIdx.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // PLANHIS_PLANID covers PlanId (siColId 2) alone and is neither primary nor unique.
            // Its lKeyLen of 10 is one 8-wide field plus 2.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANHIS",
                siIdxId = 1,
                szName = "PLANHIS_PLANID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            });
            // PlanHis (siColId 1) is the unique primary key, and like the other single numeric key
            // its lKeyLen is 10.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANHIS",
                siIdxId = 2,
                szName = "PLANHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });
            ;
            PLANHIS_idx = tblIdx;

            // Tracing lRecSize 323: Comment, a CHAR of lPrec 100, has lMaxLen 101 and runs from
            // 140 to 241, so Status starts at 243 instead of 250. The last column, RegularSch,
            // ends at 321, and 321 + 2 = 323. siPrimaryIdx 1 points at PLANHIS_PRIMARY by list
            // position, and siNumCol 23 and siNumIdx 2 must match the list counts.
            PLANHIS_tab = new stHdrOO4Otbl {
                szTableName = "PLANHIS",
                siNumCol = 23,
                lRecSize = 323,
                lBufSize = 450,
                pColumn = PLANHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANHIS_idx
            };
        }
    }
}
