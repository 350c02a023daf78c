/*
 * Holds the literal schema of PTERX: six columns and one unique primary index on Patient, combined
 * in a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }


        public PTERX()
        {
            // After the leading Patient slot, the five LastUpdate columns share one shape: lPrec
            // 24 and lMaxLen 25. Each starts 27 bytes after the previous one (10, 37, 64, 91,
            // 118), which is the 25-byte width plus the 2-byte gap.
            PTERX_col =  new List<stHdrOO4Ocol>{new stHdrOO4Ocol(){siColId=1,szName="Patient",siType=2,lPrec=10, lBegPos=0, lEndPos=8, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=2,szName="LastUpdateRx",siType=1,lPrec=24, lBegPos=10, lEndPos=35, lMaxLen= 25} ,
                    new stHdrOO4Ocol(){siColId=3,szName="LastUpdateMeds",siType=1,lPrec=24, lBegPos=37, lEndPos=62, lMaxLen= 25} ,
                    new stHdrOO4Ocol(){siColId=4,szName="LastUpdateReviews",siType=1,lPrec=24, lBegPos=64, lEndPos=89, lMaxLen= 25} ,
                    new stHdrOO4Ocol(){siColId=5,szName="LastUpdateAllergies",siType=1,lPrec=24, lBegPos=91, lEndPos=116, lMaxLen= 25} ,
                    new stHdrOO4Ocol(){siColId=6,szName="LastUpdateProblems",siType=1,lPrec=24, lBegPos=118, lEndPos=143, lMaxLen= 25} };

            List<stHdrOO4Oindex> IdxList = new List<stHdrOO4Oindex>();
            IdxList.Add(new stHdrOO4Oindex() { szTableName = "PTERX",siIdxId = 1, szName = "PTERX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId =new short[]{ 1 } });

            PTERX_idx = IdxList;

            // lRecSize 145 is the last lEndPos, 143, plus 2. siPrimaryIdx 0 points at the only
            // index.
            PTERX_tab = new stHdrOO4Otbl() { szTableName="PTERX",siNumCol= 6,lRecSize=145,lBufSize=150, pColumn = PTERX_col ,siNumIdx=1,siPrimaryIdx=0,pIndex = PTERX_idx };
        }
    }
}
