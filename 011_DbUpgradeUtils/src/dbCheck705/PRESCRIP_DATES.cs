/*
 * Defines PRESCRIP_DATES as a one-column layout with no indexes. The constructor builds the single
 * column and the header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PRESCRIP_DATES
    {

        public List<dbCheckShared.stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        /// <summary>
        /// This property is never assigned in this class, so it stays null. The header below
        /// likewise gets pIndex = null rather than an empty list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }

        // ************************* MANUAL SECTION *************************
        #region MANUAL
        #endregion

        public PRESCRIP_DATES()
        {

            PRESCRIP_DATES_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "ONEDAY", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            };


            // lRecSize and lBufSize are both 10, which is ONEDAY's lEndPos 8 plus 2. siPrimaryIdx
            // 0 names no entry, since siNumIdx is 0.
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
