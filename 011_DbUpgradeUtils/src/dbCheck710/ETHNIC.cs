/*
 * Defines the ETHNIC table layout as literal data: four columns, a single-column primary index and
 * a header referencing both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col  { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx  { get; set; }

        public stHdrOO4Otbl ETHNIC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }

        public ETHNIC()
        {
            // The first column spans 0 to 7 (lMaxLen 7, which is lPrec 6 plus 1), so Description
            // starts two bytes later at 9. The siType 2 columns take 8 bytes each.
            ETHNIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
new stHdrOO4Ocol {siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
new stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            };
            // lKeyLen 9 is the Ethnic column's lMaxLen of 7 plus the two-byte gap.
            ETHNIC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "ETHNIC", siIdxId = 1, szName = "ETHNIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} },
            };

            // lRecSize 62 is the final lEndPos, 60, plus 2. siNumCol must stay equal to the four
            // columns listed.
            ETHNIC_tab = (new stHdrOO4Otbl { szTableName = "ETHNIC", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = ETHNIC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ETHNIC_idx });
        }

    }
}
