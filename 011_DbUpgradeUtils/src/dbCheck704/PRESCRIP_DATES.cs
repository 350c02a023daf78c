/*
 * Describes a one-column table: a single type 12 column of 8 bytes at offset 0 and a header with
 * no indexes. Unlike the other table classes, the constructor never sets PRESCRIP_DATES_idx, so
 * that property stays null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PRESCRIP_DATES
    {
        public List<stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }  // column definition
        public List<stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }   // index defintion
        public stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }          // table header

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_DATES_tab;
        }
        public PRESCRIP_DATES()
        {
            PRESCRIP_DATES_col = new List<stHdrOO4Ocol>();
            PRESCRIP_DATES_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "ONEDAY",
                siType = 12,
                lPrec = 1,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });

            // lRecSize and lBufSize are both 10, which is the column's end of 8 plus 2; with
            // siNumIdx 0 and pIndex null, a siPrimaryIdx of 0 points at no index.
            PRESCRIP_DATES_tab = new stHdrOO4Otbl()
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
