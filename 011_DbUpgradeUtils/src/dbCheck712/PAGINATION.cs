/*
 * Describes the three-column PAGINATION table, whose unique primary key combines User and Tab, and
 * hands out the assembled header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class PAGINATION 
    {
        public List<stHdrOO4Ocol> PAGINATION_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "User" , siType= 2,   lPrec= 10 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "Tab" , siType= 2,   lPrec= 05 , lBegPos = 010 , lEndPos = 018 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "Show" , siType= 2,   lPrec= 05 , lBegPos = 020 , lEndPos = 028 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// This is a two-column key, so siFldsInKey 2 must match the length of siColIdxId {1, 2}.
        /// lKeyLen 20 is two columns of width 8, each plus the 2-position gap.
        /// </summary>
        public List<stHdrOO4Oindex> PAGINATION_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "PAGINATION",siIdxId = 1,  szName = "PAGINATION_PK",siPrimary = 1,siUnique = 1,  siFldsInKey= 2 , lKeyLen = 20, siColIdxId = new short[] {1, 2} }    
              };
        
        
        public stHdrOO4Otbl PAGINATION_tab { get; set; }

        public PAGINATION()
        {
            // lRecSize 30 is Show's lEndPos 028 plus 2, and siNumCol 3 equals the column count.
            PAGINATION_tab = new stHdrOO4Otbl() { szTableName = "PAGINATION",siNumCol = 3, lRecSize = 30,lBufSize = 42,pColumn = PAGINATION_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = PAGINATION_idx };
        }
            

        /// <summary>
        /// Returns the header currently in PAGINATION_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  PAGINATION_tab;   }
    
        }
}
