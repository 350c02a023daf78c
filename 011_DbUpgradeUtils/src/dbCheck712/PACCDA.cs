/*
 * Describes the PACCDA table, five columns with a unique primary key on PaccdaId, and wraps them
 * in the header record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class PACCDA 
    {
        /// <summary>
        /// Every column here is 8 positions wide, including Date with siType 12 and lPrec 1, so the
        /// starts run 000, 010, 020, 030 and 040.
        /// </summary>
        public List<stHdrOO4Ocol> PACCDA_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "PaccdaId" , siType= 2,   lPrec= 05 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "Patient" , siType= 2,   lPrec= 10 , lBegPos = 010 , lEndPos = 018 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "Date" , siType= 12,   lPrec= 01 , lBegPos = 020 , lEndPos = 028 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "User" , siType= 2,   lPrec= 10 , lBegPos = 030 , lEndPos = 038 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "ActionType" , siType= 2,   lPrec= 05 , lBegPos = 040 , lEndPos = 048 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 10 is PaccdaId's width of 8 plus 2, and siColIdxId lists 1-based siColId values.
        /// </summary>
        public List<stHdrOO4Oindex> PACCDA_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "PACCDA",siIdxId = 1,  szName = "PACCDA_PK",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 10, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl PACCDA_tab { get; set; }

        public PACCDA()
        {
            // lRecSize 50 is ActionType's lEndPos 048 plus 2; siNumCol 5 and siNumIdx 1 match the
            // two lists.
            PACCDA_tab = new stHdrOO4Otbl() { szTableName = "PACCDA",siNumCol = 5, lRecSize = 50,lBufSize = 74,pColumn = PACCDA_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = PACCDA_idx };
        }
            

        /// <summary>
        /// Returns the header currently stored in PACCDA_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  PACCDA_tab;   }
    
        }
}
