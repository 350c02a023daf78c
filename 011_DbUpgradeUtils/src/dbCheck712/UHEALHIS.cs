/*
 * Builds the column, index and table-header metadata for UHEALHIS, a ten-column layout. Its
 * columns 2 to 10 repeat the names, type codes and widths of UHEALTH's nine columns, each shifted
 * ten bytes later behind a leading UHealHis column. The constructor fills the column list, then
 * the two indexes, then the header that refers to both lists, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UHEALHIS
    {
        public List<stHdrOO4Ocol> UHEALHIS_col { get; set; }
        public List<stHdrOO4Oindex> UHEALHIS_idx { get; set; }
        public stHdrOO4Otbl UHEALHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UHEALHIS_tab;
        }
        public UHEALHIS()
        {
            // Columns are listed in siColId order, so the offsets can be checked by walking down
            // the list.
            this.UHEALHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Offsets chain as lEndPos = lBegPos + lMaxLen, with the next lBegPos =
                    // lEndPos + 2. So UHealHis covers 0..8 and UHealth starts at 10, and the Note
                    // column ends at 112 + 1001 = 1113.
                    siColId =  1,
                    szName = "UHealHis",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  0,
                    lEndPos =  8,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  2,
                    szName = "UHealth",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  10,
                    lEndPos =  18,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  3,
                    szName = "User",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  20,
                    lEndPos =  28,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  4,
                    szName = "Health",
                    siType =  96,
                    lPrec =  6,
                    lBegPos =  30,
                    lEndPos =  37,
                    lMaxLen =  7,
                },
                new stHdrOO4Ocol {
                    siColId =  5,
                    szName = "Category",
                    siType =  1,
                    lPrec =  30,
                    lBegPos =  39,
                    lEndPos =  70,
                    lMaxLen =  31,
                },
                new stHdrOO4Ocol {
                    siColId =  6,
                    szName = "Date",
                    siType =  12,
                    lPrec =  1,
                    lBegPos =  72,
                    lEndPos =  80,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  7,
                    szName = "ExpiryDate",
                    siType =  12,
                    lPrec =  1,
                    lBegPos =  82,
                    lEndPos =  90,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  8,
                    szName = "Deleted",
                    siType =  2,
                    lPrec =  5,
                    lBegPos =  92,
                    lEndPos =  100,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  9,
                    szName = "Audit",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  102,
                    lEndPos =  110,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  10,
                    szName = "Note",
                    siType =  1,
                    lPrec =  1000,
                    lBegPos =  112,
                    lEndPos =  1113,
                    lMaxLen =  1001,
                },
            };
            this.UHEALHIS_idx = new List<stHdrOO4Oindex>();
            // The primary key is UHealHis alone, so lKeyLen is its lMaxLen 8 plus 2 = 10.
            // siColIdxId holds siColId values, not list positions, and its length must equal
            // siFldsInKey.
            this.UHEALHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UHEALHIS",
                siIdxId = 1 ,
                szName = "UHEALHIS_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 1 ,
                lKeyLen = 10 ,
                siColIdxId = new short[]{1,},
            });
            // A second, non-unique index on UHealth (siColId 2) allows many rows per UHealth
            // value. Its key length is worked out the same way as the primary's, 8 + 2 = 10.
            this.UHEALHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UHEALHIS",
                siIdxId = 2 ,
                szName = "UHEALHIS_UHEALTH",
                siPrimary = 0 ,
                siUnique = 0 ,
                siFldsInKey = 1 ,
                lKeyLen = 10 ,
                siColIdxId = new short[]{2,},
            });

            // lRecSize 1115 is the Note column's lEndPos 1113 plus 2. siNumCol and siNumIdx must
            // match the 10 and 2 entries in the lists. siPrimaryIdx 0 is the primary index's
            // position in pIndex, not its siIdxId of 1.
            this.UHEALHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "UHEALHIS",
                siNumCol = 10,
                lRecSize = 1115,
                lBufSize = 1158,
                pColumn = this.UHEALHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.UHEALHIS_idx,
            };
        }
    }
}
