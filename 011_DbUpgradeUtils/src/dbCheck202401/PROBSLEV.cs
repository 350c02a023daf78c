/*
 * Holds the in-memory definition of the PROBSLEV table, whose two columns together form its
 * primary key, and exposes the assembled header through GetTableDefn.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PROBSLEV
    {
        public List<stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }

        #region Support Methods
        public stHdrOO4Otbl GetTableDefn() {
            return PROBSLEV_tab;
        }
        #endregion Support Methods

        public PROBSLEV() {

            #region PROBSLEV
            // SLevel spans 0 to 8 and, after the two-position gap, Problem spans 10 to 18.
            // Together they fill the record, so lRecSize is 18 + 2 = 20.
            this.PROBSLEV_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol {siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 2, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            // This is a composite key of SLevel then Problem. lKeyLen 20 is (8 + 2) + (8 + 2), one
            // term per entry in siColIdxId.
            this.PROBSLEV_idx = new  List<stHdrOO4Oindex> {
                new   stHdrOO4Oindex { szTableName = "PROBSLEV", siIdxId = 1, szName = "PROBSLEV_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[]{1, 2} }
            };
            // It reads the lists built above, so it must stay last in the constructor. With a
            // single index, siPrimaryIdx 0 selects PROBSLEV_PRIMARY.
            this.PROBSLEV_tab = new stHdrOO4Otbl{
            szTableName = "PROBSLEV",
            siNumCol = 2,
            lRecSize = 20,
            lBufSize = 22,
            pColumn = PROBSLEV_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PROBSLEV_idx
            };
            #endregion PROBSLEV
        }
    }
}
