/*
 * Describes the ANESDELV table as a numeric id, a name string and two numeric fields, with one
 * unique primary index on the id. All of it is returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ANESDELV
    {
        public List<stHdrOO4Ocol> ANESDELV_col { get; set; }
        public List<stHdrOO4Oindex> ANESDELV_idx { get; set; }
        public stHdrOO4Otbl ANESDELV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDELV_tab;
        }

        public ANESDELV()
        {
            ANESDELV_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            index.Add(new stHdrOO4Oindex() { szTableName = "ANESDELV", siIdxId = 1, szName = "ANESDELV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ANESDELV_idx = index;
            // lRecSize 63 is Inactive's lEndPos, 61, plus 2, and siPrimaryIdx 0 points at the only
            // index.
            ANESDELV_tab = new stHdrOO4Otbl() { szTableName = "ANESDELV", siNumCol = 4, lRecSize = 63, lBufSize = 74, pColumn = ANESDELV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ANESDELV_idx };
        }
    }
}
