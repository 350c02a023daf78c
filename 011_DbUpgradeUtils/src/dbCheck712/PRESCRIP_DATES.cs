/*
 * Defines the PRESCRIP_DATES table as one siType 12 column, ONEDAY, which is 8 bytes wide at
 * offset 0 and has no indexes. The constructor builds the column list and then the table record
 * that points at it, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using dbCheckShared;

    public class PRESCRIP_DATES
    {
        public List<stHdrOO4Ocol> PRESCRIP_DATES_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PRESCRIP_DATES_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PRESCRIP_DATES_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }

        public PRESCRIP_DATES()
        {
            this.PRESCRIP_DATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                 {
                     siColId = 1,
                     szName = @"ONEDAY",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 0L,
                     lEndPos = 8L,
                     lMaxLen = 8L
                 }
            };

            // With no indexes, siNumIdx is 0, pIndex is null rather than an empty list, and
            // PRESCRIP_DATES_idx is never assigned, so it stays null. siPrimaryIdx is still 0
            // although there is no index at that position. lRecSize 10 is the column end, 8, plus
            // 2, and lBufSize equals it.
            this.PRESCRIP_DATES_tab = new stHdrOO4Otbl
            {
                szTableName = @"PRESCRIP_DATES",
                siNumCol = 1,
                lRecSize = 10L,
                lBufSize = 10L,
                pColumn = this.PRESCRIP_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }
    }
}
