/*
 * Holds the EF_AUDIT table definition as literal metadata: six column headers, a single
 * primary-key index on Id, and a table header that combines them, returned unchanged by
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_AUDIT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_AUDIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_AUDIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_AUDIT_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor; reassigning EF_AUDIT_col or EF_AUDIT_idx
        /// later does not update it.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_AUDIT_tab;
        }
        
    public EF_AUDIT()
    {
        // HashValue is the only siType 1 column; its lMaxLen of 46 is one more than lPrec 45, and
        // it ends at 54 + 46 = 100.
        EF_AUDIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
        {
            new(){siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new(){siColId=2, szName="AuditTimeStamp", siType=0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12},
            new(){siColId=3, szName="CallingApplication", siType=2, lPrec=5, lBegPos=24, lEndPos=32, lMaxLen=8},
            new(){siColId=4, szName="UserId", siType=2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8},
            new(){siColId=5, szName="StationId", siType=2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8},
            new(){siColId=6, szName="HashValue", siType=1, lPrec=45, lBegPos=54, lEndPos=100, lMaxLen=46},
        };

        List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexHeadersList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
        // This is the sole index and the primary key, so siPrimaryIdx is 0; lKeyLen 10 is Id's
        // lMaxLen 8 plus 2.
        indexHeadersList.Add(new() { szTableName="EF_AUDIT", siIdxId=1, szName="EF_AUDIT_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 } });

        EF_AUDIT_idx = indexHeadersList;

        // lRecSize 102 is HashValue's lEndPos 100 plus 2.
        EF_AUDIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
        {
            szTableName = "EF_AUDIT",
            siNumCol = 6,
            lRecSize = 102,
            lBufSize = 122,
            pColumn = EF_AUDIT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EF_AUDIT_idx
        };
    }
    }
}
