/*
 * Builds the in-memory definition of the HOLDTIME table: six columns keyed by a primary, unique
 * index on HoldTime. It returns the table descriptor, which references both lists, through
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class HOLDTIME
    {
        public List<stHdrOO4Ocol> HOLDTIME_col { get;set;}
        public List<stHdrOO4Oindex> HOLDTIME_idx {get;set;}
        public stHdrOO4Otbl HOLDTIME_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HOLDTIME_tab;
        }

        public HOLDTIME()
        {
            // Description and DisplayDesc are type 1 with lPrec 30, so each takes 31 bytes (10 to
            // 41 and 43 to 74). The four type 2 columns take 8 bytes each.
            HOLDTIME_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31} ,
new stHdrOO4Ocol{siColId = 3, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31} ,
new stHdrOO4Ocol{siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 5, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 6, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8} 
             };
            HOLDTIME_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{szTableName = "HOLDTIME", siIdxId = 1, szName = "HOLDTIME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } } 
            };
            // lRecSize 106 is ReleaseTime's lEndPos 104 plus 2, and siNumCol 6 matches the column
            // list. Both are literals that must be kept in step with that list.
            HOLDTIME_tab = new stHdrOO4Otbl {szTableName = "HOLDTIME",siNumCol = 6,lRecSize = 106,lBufSize = 130,pColumn = HOLDTIME_col, siNumIdx = 1, siPrimaryIdx =  0, pIndex = HOLDTIME_idx};
        }
    }
}
