/*
 * Holds the CLINGIT table definition: two eight-byte columns, ClinGrp and Clinic, which together
 * form the one primary index. Both are wrapped in a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINGIT
    {
        public List<stHdrOO4Ocol> CLINGIT_col { get; set; }
        public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
        public stHdrOO4Otbl CLINGIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGIT_tab;
        }

        public CLINGIT()
        {
            CLINGIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            CLINGIT_idx = new List<stHdrOO4Oindex>();
            // The key spans both columns, so lKeyLen 20 is two times (lMaxLen 8 plus 2).
            // siColIdxId lists their siColId values in key order.
            CLINGIT_idx.Add(new stHdrOO4Oindex { szTableName = "CLINGIT", siIdxId = 1, szName = "CLINGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 20 equals Clinic's lEndPos, 18, plus 2.
            CLINGIT_tab = new stHdrOO4Otbl { szTableName = "CLINGIT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = CLINGIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLINGIT_idx };

        }
    }
}
