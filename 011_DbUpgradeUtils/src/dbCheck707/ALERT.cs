/*
 * Describes the ALERT table as data: four columns at fixed offsets, a unique primary index on
 * Alert, and the table entry that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class ALERT
    {
        public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }

        public stHdrOO4Otbl ALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT()
        {
            // Alert spans 0 to 7 and Description 9 to 40; each column starts two bytes after the
            // previous one ends, so Color ends at 60 and lRecSize is 62. The trailing comma after
            // Color adds no element.
            ALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Alert", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            };


            ALERT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is Alert's lMaxLen of 7 plus 2, the same per-column sum the other
                    // tables use.
                    szTableName = "ALERT",
                    siIdxId = 1,
                    szName = "ALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 4 matches the four column entries above.
            ALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALERT_idx
            };
        }
    }
}
