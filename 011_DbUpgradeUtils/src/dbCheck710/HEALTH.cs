/*
 * Defines the two-column HEALTH table: both columns are type 96, with one primary index on the
 * first column and a table record returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class HEALTH
    {
         public List<stHdrOO4Ocol>     HEALTH_col  {get;set;}
         public List<stHdrOO4Oindex>   HEALTH_idx  {get;set;}
         public stHdrOO4Otbl           HEALTH_tab  {get;set;}
         
         
        public stHdrOO4Otbl GetTableDefn()
        {
            return HEALTH_tab;
        }
        
       
        
        public HEALTH()
        {
            HEALTH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() {  siColId=  1, szName = "Health", siType = 96, lPrec = 6, lBegPos =  0, lEndPos =   7, lMaxLen =   7 },
new stHdrOO4Ocol() {  siColId=  2, szName = "Description", siType = 96, lPrec = 30, lBegPos =  9, lEndPos =  40, lMaxLen =  31 }
            };
// The only index is also the primary one, so it sits at list position 0 and siPrimaryIdx below is
// 0.
HEALTH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() {  szTableName = "HEALTH", siIdxId=  1, szName = "HEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen =   9, siColIdxId = new short [] {1 } }
            };
// lRecSize 42 is Description's lEndPos of 40 plus two.
HEALTH_tab = new stHdrOO4Otbl(){ szTableName = "HEALTH", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = HEALTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HEALTH_idx };

        }
    }
}
