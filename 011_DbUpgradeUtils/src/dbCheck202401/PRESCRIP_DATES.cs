/*
 * Describes the PRESCRIP_DATES table, which has one 8-byte column, ONEDAY, and no indexes.
 * GetTableDefn returns the table descriptor built in the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PRESCRIP_DATES
    {
        public List<dbCheckShared.stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        /// <summary>
        /// Never assigned by the constructor, so it stays null.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }

        // Returns PRESCRIP_DATES_tab
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }

        public PRESCRIP_DATES()
        {
            PRESCRIP_DATES_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ONEDAY", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            // lRecSize 10 is ONEDAY's lEndPos of 8 plus the two-byte gap, and lBufSize equals it
            // here. pIndex is null rather than an empty list, so code reading this descriptor must
            // check siNumIdx or null before walking the indexes.
            PRESCRIP_DATES_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRESCRIP_DATES",
                siNumCol = (short)PRESCRIP_DATES_col.Count,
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
