/*
 * Defines the PLANHIS table layout as 23 columns and two indexes, a unique primary index on
 * PlanHis and a non-unique one on PlanId. The constructor builds the column, index and header
 * objects in that order, and the header keeps references to both lists so GetTableDefn can return
 * the whole description as one object.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLANHIS.
    public class PLANHIS {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLANHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANHIS_idx { get; set; }
        public stHdrOO4Otbl PLANHIS_tab { get; set; }
        /// <summary>
        /// Returns PLANHIS_tab as it stands; if a caller has set that property to null, this
        /// returns null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PLANHIS_tab;
        }

        public PLANHIS() {
            // Offsets are not all multiples of 10: Comment is siType 96 with lPrec 100, so lMaxLen
            // is 101 and it runs from 140 to 241, which moves Status to 243 and shifts every later
            // column. Changing any lMaxLen means recomputing lBegPos and lEndPos for all columns
            // after it, and lRecSize too.
            PLANHIS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="PlanHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=2, szName="PlanId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=4, szName="Family", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=5, szName="Type", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=6, szName="Total", siType=2, lPrec=0, lBegPos=50, lEndPos=58, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=7, szName="InitialFee", siType=2, lPrec=0, lBegPos=60, lEndPos=68, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=8, szName="InitialDate", siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=9, szName="Period", siType=2, lPrec=5, lBegPos=80, lEndPos=88, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=10, szName="RegularStart", siType=12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=11, szName="RegularFee", siType=2, lPrec=0, lBegPos=100, lEndPos=108, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=12, szName="RegularCount", siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=13, szName="FinalFee", siType=2, lPrec=0, lBegPos=120, lEndPos=128, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=14, szName="FinalDate", siType=12, lPrec=1, lBegPos=130, lEndPos=138, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=15, szName="Comment", siType=96, lPrec=100, lBegPos=140, lEndPos=241, lMaxLen=101 },
            new stHdrOO4Ocol (){ siColId=16, szName="Status", siType=2, lPrec=5, lBegPos=243, lEndPos=251, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=17, szName="ClosingBalance", siType=2, lPrec=0, lBegPos=253, lEndPos=261, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=18, szName="RespId", siType=2, lPrec=10, lBegPos=263, lEndPos=271, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=19, szName="CreationDate", siType=12, lPrec=1, lBegPos=273, lEndPos=281, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=20, szName="Contract", siType=2, lPrec=10, lBegPos=283, lEndPos=291, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=21, szName="Audit", siType=2, lPrec=10, lBegPos=293, lEndPos=301, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=22, szName="VisitLimit", siType=2, lPrec=5, lBegPos=303, lEndPos=311, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=23, szName="RegularSch", siType=2, lPrec=5, lBegPos=313, lEndPos=321, lMaxLen=8 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, PlanId; lKeyLen 10 is PlanId's lMaxLen 8 plus 2.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANHIS",
                siIdxId = 1,
                szName = "PLANHIS_PLANID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{2}
            });
            // siIdxId counts from 1 in list order while siPrimaryIdx below counts from 0, so this
            // second entry is siIdxId 2 but position 1.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANHIS",
                siIdxId = 2,
                szName = "PLANHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            });
            PLANHIS_idx = z_idx;
            // lRecSize 323 equals RegularSch's lEndPos 321 plus 2, which is also the sum of
            // lMaxLen plus 2 over all 23 columns; lBufSize 450 is a literal that nothing in this
            // class ties to the other sizes.
            PLANHIS_tab = new stHdrOO4Otbl() {
                szTableName = "PLANHIS",
                siNumCol = 23,
                lRecSize = 323,
                lBufSize = 450,
                pColumn = PLANHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANHIS_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
