/*
 * Describes the layout of a six-column table with one index, all built in the constructor.
 * GetTableDefn returns the header, which references the same column and index lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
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
            // Offsets follow the same spacing rule: lEndPos = lBegPos + lMaxLen, then a two-byte
            // gap. HashValue (siType 1) gets lPrec + 1 = 46 bytes.
            EF_AUDIT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="AuditTimeStamp", siType=0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12},
                new stHdrOO4Ocol { siColId=3, szName="CallingApplication", siType=2, lPrec=5, lBegPos=24, lEndPos=32, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="UserId", siType=2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="StationId", siType=2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="HashValue", siType=1, lPrec=45, lBegPos=54, lEndPos=100, lMaxLen=46}
            };
            var EF_AUDIT_idx_1 = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is Id's lMaxLen of 8 plus 2.
            EF_AUDIT_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_AUDIT", siIdxId=1, szName="EF_AUDIT_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {1}});
            EF_AUDIT_idx = EF_AUDIT_idx_1;
            // lRecSize 102 is HashValue's lEndPos of 100 plus 2. siPrimaryIdx 0 is the zero-based
            // position of the single primary index.
            EF_AUDIT_tab = new stHdrOO4Otbl
{
 szTableName="EF_AUDIT", siNumCol=6, lRecSize=102, lBufSize=122, pColumn=EF_AUDIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=EF_AUDIT_idx
};
        }
    }
}
