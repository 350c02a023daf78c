/*
 * Holds a hand-written definition of the MTESTORD table: nine columns with their byte offsets,
 * three indexes that each key on a single column, and a header that links them. The constructor
 * builds all of it, and GetTableDefn returns that header. Unlike the other tables here, the
 * primary index is listed last.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MTESTORD
    {
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        public stHdrOO4Otbl MTESTORD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTORD_tab;
        }

        public MTESTORD()
        {
            // Every siType 2 column gets lMaxLen 8, whether lPrec is 10 or 5, as Deleted shows.
            MTESTORD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="MTestOrd",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="OrderNumber",siType=1,lPrec=255,lBegPos=20,lEndPos=276,lMaxLen=256},
                new stHdrOO4Ocol(){siColId=4,szName="OrderProviderNPI",siType=1,lPrec=10,lBegPos=278,lEndPos=289,lMaxLen=11},
                new stHdrOO4Ocol(){siColId=5,szName="OrderProviderLast",siType=1,lPrec=30,lBegPos=291,lEndPos=322,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=6,szName="OrderProviderFirst",siType=1,lPrec=30,lBegPos=324,lEndPos=355,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=7,szName="Audit",siType=2,lPrec=10,lBegPos=357,lEndPos=365,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=8,szName="Deleted",siType=2,lPrec=5,lBegPos=367,lEndPos=375,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=9,szName="DeletedAudit",siType=2,lPrec=10,lBegPos=377,lEndPos=385,lMaxLen=8},
            };
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // This key covers only OrderNumber (siColId 3). Its lKeyLen of 258 is two more than
            // that column's lMaxLen of 256, while the single-column keys on siType 2 columns use
            // 10.
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTORD",siIdxId=1,szName="MTESTORD_ORDERNUMBERKEY",siPrimary=0,siUnique=0,siFldsInKey=1,
                lKeyLen=258,siColIdxId=new short[]{3}});
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTORD",siIdxId=2,szName="MTESTORD_PATIENTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{2}});
            idxs.Add(new stHdrOO4Oindex(){szTableName="MTESTORD",siIdxId=3,szName="MTESTORD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{1}});
            MTESTORD_idx = idxs;
            // siPrimaryIdx is the zero-based list position of the index with siPrimary=1, not its
            // siIdxId: MTESTORD_PRIMARY is third, so the value is 2, and reordering idxs means
            // changing it. lRecSize is 385+2=387.
            MTESTORD_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTORD",
                siNumCol = 9,
                lRecSize = 387,
                lBufSize = 418,
                pColumn = MTESTORD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = MTESTORD_idx
            };
        }
    }
}
