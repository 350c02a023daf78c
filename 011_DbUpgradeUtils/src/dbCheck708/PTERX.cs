/*
 * Builds the fixed PTERX table description from literals: seven columns, a single primary index on
 * Patient, and a header that references both lists. GetTableDefn returns that header as built.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
                // The five LastUpdate columns are siType 1 with lPrec 24 and lMaxLen 25. They sit
                // back to back with a two-byte step, at 10–35, 37–62, 64–89, 91–116 and 118–143.
                PTERX_col = new List<stHdrOO4Ocol>()
{new stHdrOO4Ocol(){siColId = 1,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 2,szName = "LastUpdateRx",siType = 1,lPrec = 24,lBegPos = 10,lEndPos = 35,lMaxLen = 25, } 
,new stHdrOO4Ocol(){siColId = 3,szName = "LastUpdateMeds",siType = 1,lPrec = 24,lBegPos = 37,lEndPos = 62,lMaxLen = 25, } 
,new stHdrOO4Ocol(){siColId = 4,szName = "LastUpdateReviews",siType = 1,lPrec = 24,lBegPos = 64,lEndPos = 89,lMaxLen = 25, } 
,new stHdrOO4Ocol(){siColId = 5,szName = "LastUpdateAllergies",siType = 1,lPrec = 24,lBegPos = 91,lEndPos = 116,lMaxLen = 25, } 
,new stHdrOO4Ocol(){siColId = 6,szName = "LastUpdateProblems",siType = 1,lPrec = 24,lBegPos = 118,lEndPos = 143,lMaxLen = 25, } 
,new stHdrOO4Ocol(){siColId = 7,szName = "RequiresSync",siType = 2,lPrec = 5,lBegPos = 145,lEndPos = 153,lMaxLen = 8, }};
                var idx = new List<stHdrOO4Oindex>();
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTERX", siIdxId = 1, szName = "PTERX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }, });
                PTERX_idx = idx;
                // With one index, siPrimaryIdx 0 is the only valid position. lRecSize 155 is
                // RequiresSync's end, 153, plus two.
                PTERX_tab = new stHdrOO4Otbl()
                {
                    szTableName = "PTERX",
                    siNumCol = 7,
                    lRecSize = 155,
                    lBufSize = 162,
                    pColumn = PTERX_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = PTERX_idx,
                };
            

        }
    }
}
