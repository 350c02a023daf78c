/*
 * Describes the PTOBJH table in memory as eight column entries and two index entries, plus a
 * header built from them that GetTableDefn returns. Its first column, PtObjH, holds the unique
 * primary key, while column 2, PtObj, shares the name of PTOBJ's first column and has its own
 * non-unique index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTOBJH
    {
        public List<stHdrOO4Ocol>  PTOBJH_col { get; set; }

        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }
        
        public stHdrOO4Otbl PTOBJH_tab { get; set; }

        /// <summary>
        /// Returns whatever object PTOBJH_tab currently holds, so reassigning that public property
        /// changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJH_tab;
        }

        public PTOBJH()
        {
            PTOBJH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId=1, szName="PtObjH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="PtObj", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=4000, lBegPos=30, lEndPos=4031, lMaxLen=4001},
                new stHdrOO4Ocol { siColId=5, szName="Status", siType=96, lPrec=6, lBegPos=4033, lEndPos=4040, lMaxLen=7},
                new stHdrOO4Ocol { siColId=6, szName="TxPlan", siType=2, lPrec=10, lBegPos=4042, lEndPos=4050, lMaxLen=8},
                new stHdrOO4Ocol { siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=4052, lEndPos=4060, lMaxLen=8},
                new stHdrOO4Ocol { siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=4062, lEndPos=4070, lMaxLen=8}
            };
            // siColIdxId lists 1-based siColId values: {1} keys on PtObjH and {2} on PtObj. Here
            // siPrimaryIdx=0 points at the first list entry.
            PTOBJH_idx = new List<stHdrOO4Oindex>(){
                new stHdrOO4Oindex{szTableName="PTOBJH",siIdxId=1,szName="PTOBJH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName="PTOBJH",siIdxId=2,szName="PTOBJH_PTOBJ",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}}
            };
            // siNumCol 8 and siNumIdx 2 restate the list counts by hand, and nothing here checks
            // that they agree. lRecSize 4072 is Audit's lEndPos, 4070, plus 2.
            PTOBJH_tab = new stHdrOO4Otbl { szTableName="PTOBJH", siNumCol=8, lRecSize=4072, lBufSize=4106, pColumn = PTOBJH_col, siNumIdx=2, siPrimaryIdx=0, pIndex = PTOBJH_idx};
        }
    }
}
