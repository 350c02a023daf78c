/*
 * Constructs the AUDITLOG table description: eleven columns, four indexes and a table record over
 * both, returned by GetTableDefn. Its primary key is a single wide column, the last one in the
 * list, rather than the first. Three non-unique indexes cover columns 1, 2 and 3, two of them as
 * composite keys ending in column 2.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class AUDITLOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AUDITLOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AUDITLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AUDITLOG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.AUDITLOG_tab;
        }

        public AUDITLOG()
        {
            AUDITLOG_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="Patient",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="Date",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="User",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="Station",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="ActionType",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=6,szName="TableName",siType=1,lPrec=8,lBegPos=50,lEndPos=59,lMaxLen=9},
    new dbCheckShared.stHdrOO4Ocol{siColId=7,szName="PrimaryInfo",siType=1,lPrec=255,lBegPos=61,lEndPos=317,lMaxLen=256},
    new dbCheckShared.stHdrOO4Ocol{siColId=8,szName="AdditionalInfo",siType=1,lPrec=255,lBegPos=319,lEndPos=575,lMaxLen=256},
    new dbCheckShared.stHdrOO4Ocol{siColId=9,szName="HashValue",siType=1,lPrec=45,lBegPos=577,lEndPos=623,lMaxLen=46},
    new dbCheckShared.stHdrOO4Ocol{siColId=10,szName="SecondarySortKey",siType=2,lPrec=5,lBegPos=625,lEndPos=633,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=11,szName="Auditlog",siType=96,lPrec=28,lBegPos=635,lEndPos=664,lMaxLen=29}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 1, szName = "AUDITLOG_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 2, szName = "AUDITLOG_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
// The primary key is column 11 alone, whose lMaxLen of 29 plus 2 gives lKeyLen 31.
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 3, szName = "AUDITLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 31, siColIdxId = new short[] { 11 } });
// Column 3 precedes column 2 in this key, giving 10 + 10 = 20.
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 4, szName = "AUDITLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } });
            AUDITLOG_idx = x;
            // siPrimaryIdx 2 is the zero-based position of AUDITLOG_PRIMARY, and lRecSize is 664 +
            // 2 = 666. siNumCol and siNumIdx must stay at 11 and 4 to match the lists.
            AUDITLOG_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "AUDITLOG",
                siNumCol = 11,
                lRecSize = 666,
                lBufSize = 698,
                pColumn = AUDITLOG_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = AUDITLOG_idx
            };
        }
    }
}
