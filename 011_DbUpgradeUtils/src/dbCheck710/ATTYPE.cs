/*
 * Fills in the ATTYPE table description at construction: four columns in siColId order, one unique
 * single-column primary index on column 1, and a table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ATTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ATTYPE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ATTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ATTYPE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.ATTYPE_tab;
        }

        public ATTYPE()
        {
            // Every column here has lMaxLen 8, so the spans are 0-8, 10-18, 20-28 and 30-38, each
            // starting two positions after the previous end.
            ATTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="Stored",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="AtSect",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="AtTab",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is column 1's lMaxLen of 8 plus 2.
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ATTYPE_idx = x;
            // lRecSize is 38 + 2 = 40, and siPrimaryIdx 0 selects the only entry in the index
            // list.
            ATTYPE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATTYPE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATTYPE_idx
            };
        }
    }
}
