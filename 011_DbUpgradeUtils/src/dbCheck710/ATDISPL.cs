/*
 * Builds a fixed description of the ATDISPL table in its constructor: three column entries, one
 * index entry, and a table record that points at both lists, which GetTableDefn then hands out.
 * The lists are filled first because the table record reads them when it is assigned.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ATDISPL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ATDISPL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ATDISPL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ATDISPL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.ATDISPL_tab;
        }

        public ATDISPL()
        {
            // Columns sit back to back with a two-position gap. Each lBegPos is the previous
            // lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen, e.g. 10 + 8 = 18.
            ATDISPL_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="AtDisplay",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="ModuleID",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="AtTab",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ATDISPL", siIdxId = 1, szName = "ATDISPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ATDISPL_idx = x;
            ATDISPL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATDISPL",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATDISPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATDISPL_idx
            };
        }
    }
}
