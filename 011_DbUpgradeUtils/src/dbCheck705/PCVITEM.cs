/*
 * Describes the PCVITEM table as fixed metadata: two siType 2 columns, a unique primary index over
 * both of them, and a table descriptor. The constructor builds these in that order, and
 * GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PCVITEM
    {

#region field_definitions_PCVITEM

        public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
        public stHdrOO4Otbl PCVITEM_tab { get; set; }

#endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVITEM_tab;
        }

        //CTOR
        public PCVITEM()
        {
            //PCVITEM
            this.PCVITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "PCView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "RecType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };
            this.PCVITEM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // The key is composite: siColIdxId lists the siColId values 1 and 2, and
                    // siFldsInKey matches that count. lKeyLen is the sum of each key column's
                    // lMaxLen plus 2, so (8+2)+(8+2)=20, even though the second column's lPrec is
                    // only 5.
                    szTableName = "PCVITEM",
                    siIdxId = 1,
                    szName = "PCVITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // siNumCol and siNumIdx repeat the list counts (2 and 1) as literals rather than
            // deriving them from the lists, so they stay in step only if they are edited together
            // with the lists.
            this.PCVITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVITEM",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = PCVITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVITEM_idx
            };

        }




    }

}
