/*
 * Builds the DRUGACC table definition: four columns, a composite primary index on Drug and SLevel,
 * and a header referencing both, which GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGACC
    {
        public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }
        public stHdrOO4Otbl DRUGACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGACC_tab;
        }
        public DRUGACC()
        {
            // The Drug column repeats the siType, lPrec and lMaxLen of DRUG's Drug column. SLevel,
            // Access and CanApprove are type-2 columns of 8 bytes each, starting ten bytes apart
            // at 13, 23 and 33.
            DRUGACC_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 23 is (11 + 2) + (8 + 2), for Drug and then SLevel in siColIdxId order.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGACC",
                    siIdxId = 1,
                    szName = "DRUGACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[]{1, 2}
                });
                
                DRUGACC_idx = indexList;
            }
            
            // lRecSize 43 is CanApprove's lEndPos 41 plus 2; pColumn and pIndex share the lists
            // built above rather than holding their own.
            DRUGACC_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUGACC",
                siNumCol     = 4,
                lRecSize     = 43,
                lBufSize     = 58,
                pColumn      = this.DRUGACC_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DRUGACC_idx
            }
            ;
        }
    }
}
