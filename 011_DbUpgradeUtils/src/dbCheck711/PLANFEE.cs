/*
 * Defines the PLANFEE table as literal metadata: fourteen column descriptors, four indexes and a
 * table header, all built in the constructor and returned unchanged by GetTableDefn. Three of the
 * indexes are non-unique secondary keys, and the primary key spans two columns. The header points
 * at the primary index by its position in the list rather than by its id. The column, index and
 * header counts are stored apart from the lists themselves and have to be kept equal by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PLANFEE {
        /// <summary>
        /// Public setters let a caller replace these lists or the header after construction.
        /// GetTableDefn returns whatever PLANFEE_tab holds at that time and does not rebuild it
        /// from the literals.
        /// </summary>
        public List<stHdrOO4Ocol> PLANFEE_col { get; set; }
        public List<stHdrOO4Oindex> PLANFEE_idx { get; set; }
        public stHdrOO4Otbl PLANFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PLANFEE_tab;
        }

        /// <summary>
        /// Takes no arguments and does no I/O, so every instance gets the same layout, rebuilt from
        /// these literals each time. The header is created last because it reads PLANFEE_col and
        /// PLANFEE_idx as it is built.
        /// </summary>
        public PLANFEE() {
            PLANFEE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // All fourteen fields are 8 wide: NUMERIC and DATE columns take 8 whatever
                    // their lPrec, and Procedure, a CHAR of lPrec 7, takes 7 plus 1. Slots
                    // therefore fall every 10 positions (lBegPos 0, 10, 20 and so on), with
                    // lEndPos equal to lBegPos plus 8.
                    siColId = 1,
                    szName = "PlanId",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "PlanItem",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Type",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Date",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Amount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "TrxId",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "TrxTreatment",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Procedure",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 7,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "InsAmount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "ClaimDate",
                    siType = OO4O_COLUMN_TYPE.DATE,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "ClaimCreated",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "Audit",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "ClaimFlag",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "CustomaryAmount",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 0,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                }
            };
            ;

            // siColIdxId entries are one-based siColId values, not list positions: 10 in the first
            // index picks ClaimDate, and 4 in the next one picks Date.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // lKeyLen is 10 per key column, each column's lMaxLen of 8 plus 2, so the two-column
            // keys below have lKeyLen 20.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFEE",
                siIdxId = 1,
                szName = "PLANFEE_CLAIMDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10, }
            });
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFEE",
                siIdxId = 2,
                szName = "PLANFEE_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4, }
            });
            // The primary key is the pair PlanId and PlanItem (columns 1 and 2), marked both
            // primary and unique. It is the third entry, at list position 2.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFEE",
                siIdxId = 3,
                szName = "PLANFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, }
            });
            // siUnique 0 leaves this key on TrxId and TrxTreatment (columns 6 and 7) non-unique,
            // like the two single-date keys above.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLANFEE",
                siIdxId = 4,
                szName = "PLANFEE_TRXID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 6, 7, }
            });
            ;
            PLANFEE_idx = tblIdx;

            // siPrimaryIdx 2 is the zero-based position of PLANFEE_PRIMARY in PLANFEE_idx, while
            // its siIdxId is 3, so reordering the Add calls means changing this value. lRecSize
            // 140 is the last lEndPos, 138, plus 2, and siNumCol 14 and siNumIdx 4 repeat the list
            // counts.
            PLANFEE_tab = new stHdrOO4Otbl {
                szTableName = "PLANFEE",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 210,
                pColumn = PLANFEE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PLANFEE_idx
            };
        }
    }
}
