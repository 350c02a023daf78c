/*
 * Builds the IDEALTMP table definition from literals: two text columns, a primary index on the
 * first and a header linking the lists. The constructor assigns the lists before the header that
 * reads them. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IDEALTMP
    {
        public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
        public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
        public stHdrOO4Otbl IDEALTMP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALTMP_tab;
        }
        public IDEALTMP()
        {
            IDEALTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // IdealTmp has lPrec 6 and lMaxLen 7, spanning 0 to 7. Description has lPrec
                    // 30, so it spans 9 to 40 with lMaxLen 31.
                    siColId = 1,
                    szName = "IdealTmp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };
            IDEALTMP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Only IdealTmp is keyed, so lKeyLen is 7 + 2 = 9.
                    szTableName = "IDEALTMP",
                    siIdxId = 1,
                    szName = "IDEALTMP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 42 is Description's lEndPos of 40 plus 2.
            IDEALTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALTMP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = IDEALTMP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALTMP_idx
            };
        }
    }
}
