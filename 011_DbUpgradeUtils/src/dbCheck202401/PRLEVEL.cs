/*
 * Builds the PRLEVEL table definition in memory: four column entries, a two-column primary index,
 * and a header that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PRLEVEL
    {
        public List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }

        #region Support Methods
        public stHdrOO4Otbl GetTableDefn() {
            return PRLEVEL_tab;
        }
        #endregion Support Methods

        public PRLEVEL() {

            #region PRLEVEL
            // Offsets chain with a two-position gap. Provider ends at 11, so CompLevel begins at
            // 13, and CompLevel ends at 20, so Date begins at 22.
            this.PRLEVEL_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol {siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
            new stHdrOO4Ocol {siColId = 2, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7},
            new stHdrOO4Ocol {siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 22, lEndPos = 30, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 4, szName = "CreationUser", siType = 2, lPrec = 10, lBegPos = 32, lEndPos = 40, lMaxLen = 8}
            };
            // The key is Provider then CompLevel. lKeyLen 22 adds each key column's lMaxLen plus
            // 2: (11 + 2) + (7 + 2).
            this.PRLEVEL_idx = new  List<stHdrOO4Oindex> {
                new   stHdrOO4Oindex { szTableName = "PRLEVEL", siIdxId = 1, szName = "PRLEVEL_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22,
                siColIdxId = new short[]{1, 2} }
            };
            // siNumCol and siNumIdx restate the list counts by hand, so adding a column or index
            // means updating them too. lRecSize 42 is CreationUser's lEndPos, 40, plus 2.
            this.PRLEVEL_tab = new stHdrOO4Otbl{
            szTableName = "PRLEVEL",
            siNumCol = 4,
            lRecSize = 42,
            lBufSize = 58,
            pColumn = PRLEVEL_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PRLEVEL_idx
            };
            #endregion PRLEVEL
        }
    }
}
