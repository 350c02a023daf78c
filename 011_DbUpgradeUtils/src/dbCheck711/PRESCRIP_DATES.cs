/*
 * Builds a one-column description of PRESCRIP_DATES with no indexes, and returns its header
 * through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PRESCRIP_DATES
    { 
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PRESCRIP_DATES_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PRESCRIP_DATES_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PRESCRIP_DATES_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.PRESCRIP_DATES_tab; }

        public PRESCRIP_DATES()
        {
            this.PRESCRIP_DATES_col =
            new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="ONEDAY", siType=12, lPrec=1, lBegPos=0, lEndPos=8, lMaxLen=8 }
            };
            // There is no index list, so pIndex is null and siNumIdx is 0. siPrimaryIdx 0
            // therefore names no entry, and code reading pIndex must handle null. lRecSize 10 is
            // ONEDAY's lEndPos, 8, plus 2.
            this.PRESCRIP_DATES_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PRESCRIP_DATES", siNumCol=1, lRecSize=10, lBufSize=10, pColumn=this.PRESCRIP_DATES_col, siNumIdx=0, siPrimaryIdx=0, pIndex=null};

        } // void

    } // class
} // namespace
