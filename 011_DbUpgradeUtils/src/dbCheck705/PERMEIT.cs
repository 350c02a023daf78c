/*
 * Describes the PERMEIT table's metadata: four siType 2 columns, one unique primary index over the
 * first two, and a descriptor that references both lists. The constructor builds these in that
 * order, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PERMEIT
    {

#region field_definitions_PERMEIT

        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }
        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }
        public stHdrOO4Otbl PERMEIT_tab { get; set; }

#endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMEIT_tab;
        }

        public PERMEIT()
        {
            //PERMEIT
            this.PERMEIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Every column is siType 2 and 8 bytes long, so the offsets step by 10: 0-8,
                    // 10-18, 20-28 and 30-38. That gives lRecSize 38+2=40.
                    siColId = 1,
                    szName = "PerMeth",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Cell",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "LeftRight",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            this.PERMEIT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // The key is composite, on siColId 1 and 2 (PerMeth and Order), and lKeyLen is
                    // (8+2)+(8+2)=20. Rows are unique only on that pair, not on PerMeth alone.
                    szTableName = "PERMEIT",
                    siIdxId = 1,
                    szName = "PERMEIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lBufSize 58 is a literal and is not computed from the four columns. siPrimaryIdx 0
            // is the list position of the single index.
            this.PERMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMEIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PERMEIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERMEIT_idx
            };

        }

    }

}
