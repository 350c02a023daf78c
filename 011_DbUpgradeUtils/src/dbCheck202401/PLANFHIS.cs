/*
 * Describes PLANFHIS, fifteen columns that carry PLANFEE's field names and types behind a leading
 * PlanFHis column, with two indexes. The constructor fills PLANFHIS_col, then PLANFHIS_idx, then
 * PLANFHIS_tab, which comes last because its pColumn and pIndex take those list references at that
 * moment; GetTableDefn then returns the header.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLANFHIS.
    public class PLANFHIS {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLANFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANFHIS_idx { get; set; }
        public stHdrOO4Otbl PLANFHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PLANFHIS_tab;
        }

        public PLANFHIS() {
            // The extra first column pushes every PLANFEE field one 10-byte slot later, for
            // example Amount from 40 to 50, which is why the record grows from 140 to 150.
            PLANFHIS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="PlanFHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=2, szName="PlanId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=3, szName="PlanItem", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=5, szName="Date", siType=12, lPrec=1, lBegPos=40, lEndPos=48, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=6, szName="Amount", siType=2, lPrec=0, lBegPos=50, lEndPos=58, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=7, szName="TrxId", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=8, szName="TrxTreatment", siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=9, szName="Procedure", siType=96, lPrec=7, lBegPos=80, lEndPos=88, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=10, szName="InsAmount", siType=2, lPrec=0, lBegPos=90, lEndPos=98, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=11, szName="ClaimDate", siType=12, lPrec=1, lBegPos=100, lEndPos=108, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=12, szName="ClaimCreated", siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=13, szName="Audit", siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=14, szName="ClaimFlag", siType=2, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=15, szName="CustomaryAmount", siType=2, lPrec=0, lBegPos=140, lEndPos=148, lMaxLen=8 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            // Keys on columns 2 and 3, PlanId and PlanItem, the same pair as PLANFEE's primary
            // key; its flags mark it non-unique.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFHIS",
                siIdxId = 1,
                szName = "PLANFHIS_PLANFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{2,3}
            });
            // The unique primary index is on PlanFHis alone (column 1); its lKeyLen 10 is one
            // 8-byte field plus the 2-byte gap.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLANFHIS",
                siIdxId = 2,
                szName = "PLANFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            });
            PLANFHIS_idx = z_idx;
            // siPrimaryIdx 1 selects the second list entry, PLANFHIS_PRIMARY, whose siIdxId is 2;
            // siNumIdx and siNumCol restate the list counts as literals rather than reading them
            // from the lists.
            PLANFHIS_tab = new stHdrOO4Otbl() {
                szTableName = "PLANFHIS",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 226,
                pColumn = PLANFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANFHIS_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
