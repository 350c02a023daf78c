/*
 * Describes PRESCRIP_DATES as a one-column table with no indexes, whose descriptor the constructor
 * builds and GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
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
            PRESCRIP_DATES_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId=1, szName="ONEDAY", siType=12, lPrec=1, lBegPos=0, lEndPos=8, lMaxLen=8 }
            };

            // pIndex is null rather than an empty list, and the constructor leaves
            // PRESCRIP_DATES_idx null, so siPrimaryIdx 0 names no index. lRecSize 10 is ONEDAY's
            // lEndPos, 8, plus 2.
            PRESCRIP_DATES_tab = new stHdrOO4Otbl()
            {
                szTableName="PRESCRIP_DATES", siNumCol=1, lRecSize=10, lBufSize=10,
                pColumn=PRESCRIP_DATES_col, siNumIdx=0, siPrimaryIdx=0, pIndex=null
            };
        }
    }
}
