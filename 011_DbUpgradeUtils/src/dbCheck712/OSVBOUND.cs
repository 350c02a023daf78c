/*
 * Holds the OSVBOUND table's definition as data: eight column records, a unique primary index on
 * the first column, and a header record that ties them together and that GetTableDefn returns.
 * Field initializers run before the constructor body, so both lists already exist when the
 * constructor puts them in the header. The header's counts and sizes are typed-in numbers, so they
 * must be updated whenever a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class OSVBOUND 
    {
        /// <summary>
        /// Each column here is 8 positions wide whatever its lPrec, and each starts 2 positions
        /// after the previous lEndPos; for example, VitalBounds spans 000–008 and VitalType starts
        /// at 010.
        /// </summary>
        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "VitalBounds" , siType= 2,   lPrec= 10 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "VitalType" , siType= 2,   lPrec= 05 , lBegPos = 010 , lEndPos = 018 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "MinValue" , siType= 2,   lPrec= 05 , lBegPos = 020 , lEndPos = 028 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "MaxValue" , siType= 2,   lPrec= 05 , lBegPos = 030 , lEndPos = 038 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "VarianceValue" , siType= 2,   lPrec= 05 , lBegPos = 040 , lEndPos = 048 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 6,  szName= "PedMinValue" , siType= 2,   lPrec= 05 , lBegPos = 050 , lEndPos = 058 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 7,  szName= "PedMaxValue" , siType= 2,   lPrec= 05 , lBegPos = 060 , lEndPos = 068 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 8,  szName= "PedVarianceValue" , siType= 2,   lPrec= 05 , lBegPos = 070 , lEndPos = 078 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 10 equals the key column's lMaxLen 8 plus the 2-position gap, and siColIdxId
        /// refers to columns by their siColId, which counts from 1.
        /// </summary>
        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "OSVBOUND",siIdxId = 1,  szName = "OSVBOUND_PRIMARY",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 10, siColIdxId = new short[] {1} } 
              
                };
        
        
        public stHdrOO4Otbl OSVBOUND_tab { get; set; }

        public OSVBOUND()
        {
            // lRecSize 80 is the last lEndPos 078 plus 2. siPrimaryIdx 0 matches the position of
            // the only index in the list, not its siIdxId of 1.
            OSVBOUND_tab = new stHdrOO4Otbl() { szTableName = "OSVBOUND",siNumCol = 8, lRecSize = 80,lBufSize = 122,pColumn = OSVBOUND_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = OSVBOUND_idx };
        }
            

        /// <summary>
        /// Returns whatever OSVBOUND_tab holds now; its setter is public, so this may not be the
        /// header the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  OSVBOUND_tab;   }
    
        }
}
