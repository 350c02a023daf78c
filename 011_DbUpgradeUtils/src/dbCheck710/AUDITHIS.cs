/*
 * Holds the AUDITHIS table layout: the constructor builds seven columns, three indexes and a table
 * record that refers to both lists, and GetTableDefn returns that record. Two indexes are
 * non-unique composite keys whose column order is given by siColIdxId, and the primary index sits
 * in the middle of the list.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class AUDITHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AUDITHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AUDITHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AUDITHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.AUDITHIS_tab;
        }

        public AUDITHIS()
        {
            AUDITHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="Audit",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="Date",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="Time",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="User",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="StationId",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=6,szName="TableName",siType=96,lPrec=8,lBegPos=50,lEndPos=59,lMaxLen=9},
    new dbCheckShared.stHdrOO4Ocol{siColId=7,szName="HistoryType",siType=2,lPrec=5,lBegPos=61,lEndPos=69,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key fields are listed in key order, so this index leads with column 4 and then
            // column 2. lKeyLen is (8 + 2) + (8 + 2) = 20.
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 1, szName = "AUDITHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 2 } });
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 2, szName = "AUDITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
// Column 6 contributes its lMaxLen of 9 plus 2, so lKeyLen is 10 + 11 = 21.
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 3, szName = "AUDITHIS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 4, 6 } });
            AUDITHIS_idx = x;
            // siPrimaryIdx 1 is the zero-based position of AUDITHIS_PRIMARY in the index list, and
            // lRecSize is 69 + 2 = 71.
            AUDITHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "AUDITHIS",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = AUDITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = AUDITHIS_idx
            };
        }
    }
}
