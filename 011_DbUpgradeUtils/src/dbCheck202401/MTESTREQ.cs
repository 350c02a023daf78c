/*
 * Defines the MTESTREQ table in memory: eleven columns at fixed byte offsets, a non-unique index
 * on column 2 and a unique primary index on column 1. These are joined under one header, which
 * GetTableDefn returns once the constructor has built it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MTESTREQ
    {
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTREQ_tab;
        }

        public MTESTREQ()
        {
            // Note takes 4001 bytes (lPrec 4000 plus one), so every later offset jumps: Audit
            // begins at 4327+2=4329 and the record ends at 4357. The siType 96 and siType 12
            // columns also get lMaxLen 8, LOINC from lPrec 7 and RequestDateTime from lPrec 1.
            MTESTREQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="MTestReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="MTestOrd",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="RequestNumber",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="LOINC",siType=96,lPrec=7,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="RequestDateTime",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="Status",siType=1,lPrec=15,lBegPos=50,lEndPos=66,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=7,szName="RelevantClinicalInfo",siType=1,lPrec=255,lBegPos=68,lEndPos=324,lMaxLen=256},
                new stHdrOO4Ocol(){siColId=8,szName="Note",siType=1,lPrec=4000,lBegPos=326,lEndPos=4327,lMaxLen=4001},
                new stHdrOO4Ocol(){siColId=9,szName="Audit",siType=2,lPrec=10,lBegPos=4329,lEndPos=4337,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=10,szName="Deleted",siType=2,lPrec=5,lBegPos=4339,lEndPos=4347,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=11,szName="DeletedAudit",siType=2,lPrec=10,lBegPos=4349,lEndPos=4357,lMaxLen=8},
            };
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTREQ",siIdxId=1,szName="MTESTREQ_MTESTORDKEY",siPrimary=0,siUnique=0,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{2}});
            // Because this primary index is second in idxs, it is the entry that siPrimaryIdx = 1
            // in the header refers to.
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTREQ",siIdxId=2,szName="MTESTREQ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{1}});
            MTESTREQ_idx = idxs;
            // siNumCol and siNumIdx are typed-in literals that must match the list counts, 11 and
            // 2; nothing here checks them against pColumn and pIndex. lRecSize is 4357+2=4359.
            MTESTREQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTREQ",
                siNumCol = 11,
                lRecSize = 4359,
                lBufSize = 4394,
                pColumn = MTESTREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTREQ_idx
            };
        }
    }
}
