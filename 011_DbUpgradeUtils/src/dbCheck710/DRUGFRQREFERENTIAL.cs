/*
 * Builds the DRUGFRQREFERENTIAL table definition: five type-1 columns of the same size, with a
 * unique primary index on the first. GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGFRQREFERENTIAL
    {
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGFRQREFERENTIAL_tab;
        }
        public DRUGFRQREFERENTIAL()
        {
            // Every column has lPrec 250 and lMaxLen 251, so offsets advance by 253 (0, 253, 506,
            // 759 and 1012), and each lEndPos is lBegPos plus 251.
            DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // The key covers only DrugFrqDescLike, giving lKeyLen 251 + 2 = 253; siPrimary and
                // siUnique are both 1, so this definition declares that column unique.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGFRQREFERENTIAL",
                    siIdxId = 1,
                    szName = "DRUGFRQREFERENTIAL_PK_CT",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 253,
                    siColIdxId = new short[]{1}
                });
                
                // Assigned inside the block so the header below, which captures
                // DRUGFRQREFERENTIAL_idx, sees the finished list.
                DRUGFRQREFERENTIAL_idx = indexList;
            }
            
            // lRecSize 1265 is the last lEndPos 1263 plus 2, and siNumCol 5 must stay equal to the
            // column count if a column is added or removed.
            DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUGFRQREFERENTIAL",
                siNumCol     = 5,
                lRecSize     = 1265,
                lBufSize     = 1278,
                pColumn      = this.DRUGFRQREFERENTIAL_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DRUGFRQREFERENTIAL_idx
            }
            ;
        }
    }
}
