/*
 * Gives the layout of the STAGETIM table, which holds one Minutes value for each pair of Stage and
 * ProvType under a unique primary key on that pair; the constructor builds the columns, then the
 * index, then the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms; // for MessageBox()
using System.Drawing;       // for color definitions
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STAGETIM
    {
        public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
        public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
        public stHdrOO4Otbl STAGETIM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STAGETIM_tab;
        }

        public STAGETIM()
        {
            #region loads
            // Stage has lPrec 6 and so lMaxLen 7, from 0 to 7. ProvType has lPrec 1 and so lMaxLen
            // 2, running 9 to 11, and Minutes follows at 13 with eight bytes.
            STAGETIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,
                    szName = "Stage",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2,
                    szName = "ProvType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 9,
                    lEndPos = 11,
                    lMaxLen = 2 },
                new stHdrOO4Ocol {siColId = 3,
                    szName = "Minutes",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 13,
                    lEndPos = 21,
                    lMaxLen = 8 }
            };

            // lKeyLen 13 = (7 + 2) + (2 + 2), covering Stage and then ProvType and ending where
            // Minutes begins.
            STAGETIM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "STAGETIM", siIdxId = 1, szName = "STAGETIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] {1, 2} }
            };

            // lRecSize 23 is Minutes' lEndPos 21 plus 2, and siPrimaryIdx 0 is the only index's
            // position.
            STAGETIM_tab = new stHdrOO4Otbl
            {
                szTableName = "STAGETIM",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 26,
                pColumn = STAGETIM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STAGETIM_idx
            };
            #endregion
        }
    }
}
