/*
 * Describes the two-column HEALTH table, keyed by its first column, and exposes that description
 * through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class HEALTH
    {
        public List<stHdrOO4Ocol> HEALTH_col { get; set; }
        public List<stHdrOO4Oindex> HEALTH_idx { get; set; }
        public stHdrOO4Otbl HEALTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return HEALTH_tab;
        }
        public HEALTH()
        {
            //create the columns for HEALTH
            HEALTH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Health", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
             };

            //create the indexes for HEALTH
            List<stHdrOO4Oindex> HEALTH_idx = new List<stHdrOO4Oindex>();
            // The key column, Health, has lMaxLen 7, so lKeyLen is 7 + 2 = 9 rather than the 10
            // that 8-wide columns give.
            HEALTH_idx.Add(new stHdrOO4Oindex { szTableName = "HEALTH", siIdxId = 1, szName = "HEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.HEALTH_idx = HEALTH_idx;
            
            // Description ends at 40, which gives lRecSize 42. The only index is at position 0,
            // hence siPrimaryIdx 0.
            this.HEALTH_tab = new stHdrOO4Otbl { szTableName = "HEALTH", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = HEALTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HEALTH_idx };

        }
    }
}
