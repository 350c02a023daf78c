/*
 * Describes PRESCRIP_DATES as a one-column table with no indexes. The constructor builds the
 * single ONEDAY column, then a header that links to it, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PRESCRIP_DATES
    {
        //Column info
        public List<stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        //Index info
        public List<stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }

        /// <summary>
        /// The header's pIndex is null rather than an empty list, and PRESCRIP_DATES_idx is never
        /// assigned. Code that reads indexes here must check for null first, and siPrimaryIdx 0
        /// names no entry.
        /// </summary>
        public stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }

        //Wrapper to Return the table
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }

        public PRESCRIP_DATES()
        {
            //Column list
            PRESCRIP_DATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // An 8-byte column from 0 to 8, so lRecSize is 8 plus 2, which gives 10.
                    siColId = 1,
                    szName = "ONEDAY",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                }
            };

            //Table definition
            PRESCRIP_DATES_tab = new stHdrOO4Otbl
            {
                szTableName = "PRESCRIP_DATES",
                siNumCol = 1,
                lRecSize = 10L,
                lBufSize = 10L,
                pColumn = PRESCRIP_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
