/*
 * Defines PRESCRIP_DATES as a table with one column and no indexes. The constructor builds the
 * single column descriptor and a table descriptor around it, and GetTableDefn returns that
 * descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PRESCRIP_DATES
    {
        public List<stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        public List<stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }
        public stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }
        public PRESCRIP_DATES()
        {
            PRESCRIP_DATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "ONEDAY",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
            };
            // lRecSize 10 is the only column's lEndPos, 8, plus 2. With no indexes, pIndex is null
            // rather than an empty list, and PRESCRIP_DATES_idx is never assigned, so it stays
            // null too. siPrimaryIdx 0 names no index here, so code reading the index data has to
            // go by siNumIdx or cope with null.
            PRESCRIP_DATES_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRESCRIP_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = PRESCRIP_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null

            };
        }
    }
}
