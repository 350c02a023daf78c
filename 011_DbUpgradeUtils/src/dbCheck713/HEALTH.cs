/*
 * Builds the two-column HEALTH table layout with a single primary index on the first column, and
 * returns the combined table entry from GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class HEALTH
    {
        public List<stHdrOO4Ocol> HEALTH_col { get; set; }
        public List<stHdrOO4Oindex> HEALTH_idx { get; set; }
        public stHdrOO4Otbl HEALTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => HEALTH_tab;

        public HEALTH()
        {
            // Description starts at 9 because Health ends at 7 (0 + 7) and the layout leaves a
            // 2-byte gap.
            HEALTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Health", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };

            var temp = new List<stHdrOO4Oindex>();
            // Keyed on the 7-wide Health column, so lKeyLen is 7 + 2 = 9 rather than the 10 used
            // for 8-wide keys. As the only entry it sits at position 0, matching siPrimaryIdx.
            temp.Add(new stHdrOO4Oindex { szTableName = "HEALTH", siIdxId = 1, szName = "HEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
           
            HEALTH_idx = temp;

            // Created after the lists it stores. lRecSize 42 is Description's lEndPos 40 plus 2.
            HEALTH_tab = new stHdrOO4Otbl
            {
                szTableName = "HEALTH",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = HEALTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HEALTH_idx
            };
 
        }
    }
}
