/*
 * Holds the schema of PLANFEE: fourteen column descriptions, four index descriptions and one table
 * header tying them together, all filled in by the constructor. GetTableDefn returns the header,
 * through which callers reach the columns via pColumn and the indexes via pIndex.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLANFEE.
    public class PLANFEE {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLANFEE_col { get; set; }
        public List<stHdrOO4Oindex> PLANFEE_idx { get; set; }
        public stHdrOO4Otbl PLANFEE_tab { get; set; }
        /// <summary>
        /// Returns the object stored in PLANFEE_tab itself, so changes a caller makes to it change
        /// this instance's definition, and it reflects any later assignment to PLANFEE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PLANFEE_tab;
        }

        public PLANFEE() {
            // Every siType 2 and 12 column here has lMaxLen 8 whatever its lPrec, and slots follow
            // at steps of 10 (8 plus a 2-byte gap), so column n begins at (n-1)*10; for example
            // Procedure, column 8, begins at 70.
            PLANFEE_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="PlanId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=2, szName="PlanItem", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=40, lEndPos=48, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=6, szName="TrxId", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=7, szName="TrxTreatment", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=8, szName="Procedure", siType=96, lPrec=7, lBegPos=70, lEndPos=78, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=9, szName="InsAmount", siType=2, lPrec=0, lBegPos=80, lEndPos=88, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=10, szName="ClaimDate", siType=12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=11, szName="ClaimCreated", siType=2, lPrec=5, lBegPos=100, lEndPos=108, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=110, lEndPos=118, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=13, szName="ClaimFlag", siType=2, lPrec=5, lBegPos=120, lEndPos=128, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=14, szName="CustomaryAmount", siType=2, lPrec=0, lBegPos=130, lEndPos=138, lMaxLen=8 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            // siColIdxId values are siColId numbers, not list positions: 10 points at ClaimDate,
            // and lKeyLen 10 is its lMaxLen 8 plus 2.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFEE",
                siIdxId = 1,
                szName = "PLANFEE_CLAIMDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{10}
            });
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFEE",
                siIdxId = 2,
                szName = "PLANFEE_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{4}
            });
            // The two-field key covers PlanId and PlanItem in that order; siFldsInKey 2 equals the
            // array length, and lKeyLen 20 is two 10-byte slots.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFEE",
                siIdxId = 3,
                szName = "PLANFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1,2}
            });
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFEE",
                siIdxId = 4,
                szName = "PLANFEE_TRXID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{6,7}
            });
            PLANFEE_idx = z_idx;
            // siPrimaryIdx is a zero-based position in pIndex: 2 picks the third entry,
            // PLANFEE_PRIMARY with siIdxId 3, so reordering the Add calls above changes which
            // index it names; lRecSize 140 is the last lEndPos 138 plus 2.
            PLANFEE_tab = new stHdrOO4Otbl() {
                szTableName = "PLANFEE",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 210,
                pColumn = PLANFEE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PLANFEE_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
