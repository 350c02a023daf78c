/*
 * Describes the OVERDUE table as twelve column records and one unique primary index on its first
 * column, and assembles them into the header that GetTableDefn returns. The header's column count
 * and record size are literal numbers, so editing the column list means editing them too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class OVERDUE 
    {
        /// <summary>
        /// The siType 96 columns take lPrec + 1 positions: Overdue goes from 6 to 7, Description
        /// and FunctionName from 50 to 51, and the two Msg columns from 6 to 7. The siType 2
        /// columns take 8 positions whether lPrec is 5 or 10. Each start is the previous lEndPos
        /// plus 2; for example, Description spans 009–060 and FunctionName starts at 062.
        /// </summary>
        public List<stHdrOO4Ocol> OVERDUE_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "Overdue" , siType= 96,   lPrec= 06 , lBegPos = 000 , lEndPos = 007 , lMaxLen = 007 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "Description" , siType= 96,   lPrec= 50 , lBegPos = 009 , lEndPos = 060 , lMaxLen = 051 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "FunctionName" , siType= 96,   lPrec= 50 , lBegPos = 062 , lEndPos = 113 , lMaxLen = 051 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "Limit" , siType= 2,   lPrec= 10 , lBegPos = 115 , lEndPos = 123 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "Period" , siType= 2,   lPrec= 05 , lBegPos = 125 , lEndPos = 133 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 6,  szName= "Active" , siType= 2,   lPrec= 05 , lBegPos = 135 , lEndPos = 143 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 7,  szName= "PerProducer" , siType= 2,   lPrec= 05 , lBegPos = 145 , lEndPos = 153 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 8,  szName= "AffectPatAssign" , siType= 2,   lPrec= 05 , lBegPos = 155 , lEndPos = 163 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 9,  szName= "MsgOnLimit" , siType= 96,   lPrec= 06 , lBegPos = 165 , lEndPos = 172 , lMaxLen = 007 } , 
               new stHdrOO4Ocol(){siColId= 10,  szName= "MsgOnExtension" , siType= 96,   lPrec= 06 , lBegPos = 174 , lEndPos = 181 , lMaxLen = 007 } , 
               new stHdrOO4Ocol(){siColId= 11,  szName= "MsgFrequency" , siType= 2,   lPrec= 10 , lBegPos = 183 , lEndPos = 191 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 12,  szName= "MsgPeriod" , siType= 2,   lPrec= 05 , lBegPos = 193 , lEndPos = 201 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 9 is the Overdue column's lMaxLen 7 plus the 2-position gap.
        /// </summary>
        public List<stHdrOO4Oindex> OVERDUE_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "OVERDUE",siIdxId = 1,  szName = "OVERDUE_PRIMARY",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 09, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl OVERDUE_tab { get; set; }

        public OVERDUE()
        {
            // lRecSize 203 is MsgPeriod's lEndPos 201 plus 2, and siNumCol 12 equals the number of
            // entries in OVERDUE_col.
            OVERDUE_tab = new stHdrOO4Otbl() { szTableName = "OVERDUE",siNumCol = 12, lRecSize = 203,lBufSize = 258,pColumn = OVERDUE_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = OVERDUE_idx };
        }
            

        /// <summary>
        /// Returns the header held in OVERDUE_tab at the time of the call, which may have been
        /// replaced through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  OVERDUE_tab;   }
    
        }
}
