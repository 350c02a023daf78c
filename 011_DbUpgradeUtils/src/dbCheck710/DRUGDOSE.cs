/*
 * Describes the DRUGDOSE table: six columns, a primary index on Drug and Dose, and a second,
 * non-unique index on RxNorm, combined into the header that GetTableDefn returns. Both indexes are
 * added before the header is built, because the header stores the list reference and its siNumIdx
 * count is fixed at 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGDOSE
    {
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGDOSE_tab;
        }
        public DRUGDOSE()
        {
            // Drug and Dose use the same siType, lPrec and lMaxLen as in DRUGDFRQ; Note and RxNorm
            // are type-1 columns whose lMaxLen is lPrec plus one.
            DRUGDOSE_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
                new stHdrOO4Ocol{ siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 41 is (11 + 2) + (26 + 2) for Drug and Dose.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGDOSE",
                    siIdxId = 1,
                    szName = "DRUGDOSE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 41,
                    siColIdxId = new short[]{1, 2}
                });
                // A secondary index on one column: RxNorm's lMaxLen 9 plus 2 gives 11, and
                // siColIdxId 4 is its siColId.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGDOSE",
                    siIdxId = 2,
                    szName = "DRUGDOSE_RXNORMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[]{4}
                });
               
                DRUGDOSE_idx = indexList;
            }
            
            // siPrimaryIdx 0 is the list position of DRUGDOSE_PRIMARY; lRecSize 175 is Default's
            // lEndPos 173 plus 2.
            DRUGDOSE_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUGDOSE",
                siNumCol     = 6,
                lRecSize     = 175,
                lBufSize     = 186,
                pColumn      = this.DRUGDOSE_col,
                siNumIdx     = 2,
                siPrimaryIdx = 0,
                pIndex       = this.DRUGDOSE_idx
            }
            ;
        }
    }
}
