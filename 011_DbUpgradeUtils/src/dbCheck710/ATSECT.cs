/*
 * Describes the ATSECT table as data: the constructor lists four columns and one unique primary
 * index, then wraps them in a table record with matching counts, and GetTableDefn returns that
 * record unchanged.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ATSECT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ATSECT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ATSECT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ATSECT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.ATSECT_tab;
        }

        public ATSECT()
        {
            ATSECT_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="AtSect",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="Order",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=20,lBegPos=20,lEndPos=41,lMaxLen=21},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="Inactive",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is column 1's lMaxLen of 8 plus 2.
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ATSECT", siIdxId = 1, szName = "ATSECT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ATSECT_idx = x;
            // lRecSize is the last lEndPos plus the two-position gap, 51 + 2 = 53. siNumCol must
            // match the four list entries.
            ATSECT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATSECT",
                siNumCol = 4,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = ATSECT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATSECT_idx
            };
        }
    }
}
