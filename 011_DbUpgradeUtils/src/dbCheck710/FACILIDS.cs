/*
 * Defines the FACILIDS table layout: four columns and a primary index keyed on the first two,
 * collected into a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class FACILIDS
    {
        public List<stHdrOO4Ocol> FACILIDS_col  { get; set; }
        public List<stHdrOO4Oindex> FACILIDS_idx  { get; set; }

        public stHdrOO4Otbl FACILIDS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FACILIDS_tab;
        }

        public FACILIDS()
        {
            // The two key columns lie back to back at 0–7 and 9–16, ahead of Number and Qualifier.
            FACILIDS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
new stHdrOO4Ocol {siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
new stHdrOO4Ocol {siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 18, lEndPos = 34, lMaxLen = 16 },
new stHdrOO4Ocol {siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 36, lEndPos = 39, lMaxLen = 3 },
            };
            // The key is composite. lKeyLen adds each key column's lMaxLen plus 2: (7 + 2) + (7 +
            // 2) = 18, which is also Service's lEndPos of 16 plus 2. siFldsInKey must equal the
            // two entries in siColIdxId.
            FACILIDS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "FACILIDS", siIdxId = 1, szName = "FACILIDS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[]{1, 2} },
            };

            // lRecSize 41 is Qualifier's lEndPos, 39, plus 2.
            FACILIDS_tab = (new stHdrOO4Otbl { szTableName = "FACILIDS", siNumCol = 4, lRecSize = 41, lBufSize = 50, pColumn = FACILIDS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FACILIDS_idx });
        }

    }
}
