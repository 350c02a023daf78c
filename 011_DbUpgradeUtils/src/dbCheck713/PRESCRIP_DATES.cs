/*
 * Describes PRESCRIP_DATES as a single 8-byte column, ONEDAY, with no indexes, plus a header that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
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
            // ONEDAY has the same siType 12, lPrec 1, 8-byte shape as the Date columns of PRESCRIP
            // and PRESCRIH.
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
                    lMaxLen = 8,
                },
            };
            // lRecSize 10 is lEndPos 8 plus 2, and lBufSize equals it here. With siNumIdx 0 and
            // pIndex null there is no index list, so siPrimaryIdx 0 points at no entry.
            PRESCRIP_DATES_tab = new stHdrOO4Otbl
            {
                szTableName = "PRESCRIP_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = PRESCRIP_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }
    }
}
