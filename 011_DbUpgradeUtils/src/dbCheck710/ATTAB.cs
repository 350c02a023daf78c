/*
 * Supplies the ATTAB layout as a column list, an index list and a table record built from both in
 * the constructor, and GetTableDefn returns the record. Unlike ATDISPL and ATSECT, the primary
 * index here is the second list entry, so the record's primary index position is 1 rather than 0.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ATTAB
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ATTAB_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ATTAB_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.ATTAB_tab;
        }

        public ATTAB()
        {
            ATTAB_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="AtTab",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="AtSect",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="Order",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="Description",siType=1,lPrec=20,lBegPos=30,lEndPos=51,lMaxLen=21},
    new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="Type",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=7,szName="AvailablePa",siType=2,lPrec=5,lBegPos=73,lEndPos=81,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus 2 for each key column, so column 2 with lMaxLen 8 gives
            // 10. Key columns are referenced by siColId, not by list position.
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 1, szName = "ATTAB_ATSECT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 2, szName = "ATTAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ATTAB_idx = x;
            // siNumIdx counts both entries, and siPrimaryIdx is the zero-based list position of
            // ATTAB_PRIMARY, whose siIdxId is 2, so reordering the index list means updating it.
            // lRecSize is 81 + 2 = 83.
            ATTAB_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATTAB",
                siNumCol = 7,
                lRecSize = 83,
                lBufSize = 114,
                pColumn = ATTAB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ATTAB_idx
            };
        }
    }
}
