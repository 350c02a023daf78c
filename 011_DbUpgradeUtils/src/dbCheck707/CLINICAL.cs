/*
 * Describes the CLINICAL table: a seven-byte Clinical code, a 31-byte Description and a primary
 * index on the code. All of this is assembled in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINICAL
    {
        public List<stHdrOO4Ocol> CLINICAL_col { get; set; }
        public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }
        public stHdrOO4Otbl CLINICAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICAL_tab;
        }

        public CLINICAL()
        {
            // Both columns are siType 96, so their lMaxLen is lPrec plus 1. Description starts at
            // 9, two bytes past Clinical's end at 7.
            CLINICAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Clinical", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };

            CLINICAL_idx = new List<stHdrOO4Oindex>();
            CLINICAL_idx.Add(new stHdrOO4Oindex { szTableName = "CLINICAL", siIdxId = 1, szName = "CLINICAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 42 is 40 plus 2. The single index sits at position 0, hence siPrimaryIdx 0.
            CLINICAL_tab = new stHdrOO4Otbl { szTableName = "CLINICAL", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = CLINICAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLINICAL_idx };

        }
    }
}
