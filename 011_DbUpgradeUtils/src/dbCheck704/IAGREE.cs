/*
 * Supplies the IAGREE table definition as constants: four columns, one primary index named
 * IAGREE_PK and a header linking them. The constructor sets the column and index lists before the
 * header, since the header's pColumn and pIndex are taken from them. Callers get the result
 * through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }
        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
        public stHdrOO4Otbl IAGREE_tab { get; set; }
        /// <summary>
        /// Returns IAGREE_tab, which the constructor assigns after both lists exist.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IAGREE_tab;
        }
        public IAGREE()
        {
            IAGREE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns are laid out at 0, 10, 20 and 30, each lMaxLen 8. DATEAGREED uses
                    // siType 12 with lPrec 1, yet still occupies 8 positions, so lMaxLen is not
                    // derived from lPrec for that type.
                    siColId = 1,
                    szName = "IAGREEDID",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "IUSER",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DATEAGREED",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "TIMEAGREED",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            IAGREE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is siColId 1 (IAGREEDID), so lKeyLen is 8 + 2 = 10.
                    szTableName = "IAGREE",
                    siIdxId = 1,
                    szName = "IAGREE_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 40 is TIMEAGREED's lEndPos of 38 plus 2.
            IAGREE_tab = new stHdrOO4Otbl
            {
                szTableName = "IAGREE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IAGREE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IAGREE_idx
            };
        }
    }
}
