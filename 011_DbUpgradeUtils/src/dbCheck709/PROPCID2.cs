/*
 * Builds the layout of the one-column PROPCID2 table, whose sole column ChartId is also its unique
 * primary key; GetTableDefn returns the resulting record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROPCID2
    {
        public List<stHdrOO4Ocol> PROPCID2_col { get; set; }
        public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }
        public stHdrOO4Otbl PROPCID2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROPCID2_tab;
        }

        public PROPCID2()
        {
            PROPCID2_col = new List<stHdrOO4Ocol>();
            PROPCID2_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "ChartId", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 });

            List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
            // lKeyLen 13 is ChartId's lMaxLen 11 + 2, wider than the 10 used for the siType 2 keys
            // in the other tables.
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROPCID2", siIdxId = 1, szName = "PROPCID2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 13 });
            PROPCID2_idx = tmpList;

            // lRecSize 13 is ChartId's lEndPos 11 + 2, following the same rule as the multi-column
            // tables.
            PROPCID2_tab = new stHdrOO4Otbl { szTableName = "PROPCID2", siNumCol = 1, lRecSize = 13, lBufSize = 14, pColumn = PROPCID2_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROPCID2_idx };
        }
    }
}
