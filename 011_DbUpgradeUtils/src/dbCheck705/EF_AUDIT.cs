/*
 * Builds the fixed description of the EF_AUDIT table in its constructor: six column descriptors, a
 * single primary-key index on Id, and a table descriptor that holds both lists. GetTableDefn
 * returns that descriptor without rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_AUDIT
    {
        public List<stHdrOO4Ocol> EF_AUDIT_col { get; set; }
        public List<stHdrOO4Oindex> EF_AUDIT_idx { get; set; }
        public stHdrOO4Otbl EF_AUDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_AUDIT_tab;
        }

        public EF_AUDIT()
        {
            EF_AUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AuditTimeStamp", siType = 0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12 },
                new stHdrOO4Ocol { siColId = 3, szName = "CallingApplication", siType = 2, lPrec=5, lBegPos=24, lEndPos=32, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 4, szName = "UserId", siType = 2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 5, szName = "StationId", siType = 2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 6, szName = "HashValue", siType = 1, lPrec=45, lBegPos=54, lEndPos=100, lMaxLen=46 }
            };

            EF_AUDIT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is Id's lMaxLen 8 plus 2, matching the two-position step between columns.
            EF_AUDIT_idx.Add(new stHdrOO4Oindex { szTableName = "EF_AUDIT", siIdxId = 1, szName = "EF_AUDIT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 1 } });

            // lRecSize 102 is HashValue's lEndPos 100 plus 2. siPrimaryIdx 0 is the zero-based
            // list position of EF_AUDIT_PK, the only index, even though its siIdxId is 1.
            EF_AUDIT_tab = new stHdrOO4Otbl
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
