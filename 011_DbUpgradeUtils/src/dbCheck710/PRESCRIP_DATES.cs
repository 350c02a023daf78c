/*
 * Describes a one-column table, PRESCRIP_DATES, whose single ONEDAY slot spans 0 to 8; with the
 * two-position gap this gives a record size of 10. It defines no indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PRESCRIP_DATES
    {
        public List<stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        /// <summary>
        /// The constructor never assigns this, so it stays null; likewise the table object gets
        /// siNumIdx 0 and a null pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }
        public stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
        {
            // Return the embedded table
            return PRESCRIP_DATES_tab;
        }

        public PRESCRIP_DATES()
        {
            PRESCRIP_DATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName="ONEDAY", siType = 12, lPrec=1, lBegPos=0, lEndPos=8, lMaxLen=8 },
            };

            // Create the 'stHdrOO4Otbl' instance
            PRESCRIP_DATES_tab = new stHdrOO4Otbl
            {
                szTableName = "PRESCRIP_DATES",
                siNumCol = 1,  // number of columns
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
