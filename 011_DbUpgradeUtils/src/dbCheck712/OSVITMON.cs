/*
 * Describes the OSVITMON table's thirteen columns and its unique primary index on column 1, and
 * packs them into the header record that GetTableDefn returns. Field initializers fill both lists
 * before the constructor body runs, so the lists exist when the header is built from them. The
 * column count and record size in the header are literal numbers that must track the column list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class OSVITMON 
    {
        /// <summary>
        /// Widths follow siType as the numbers show. VitMon (siType 96, lPrec 6) and Description
        /// (siType 1, lPrec 30) take lPrec + 1 positions, 7 and 31, while every siType 2 column
        /// takes 8. Each column starts 2 positions after the previous lEndPos; for example, VitMon
        /// ends at 007 and Description starts at 009.
        /// </summary>
        public List<stHdrOO4Ocol> OSVITMON_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "VitMon" , siType= 96,   lPrec= 06 , lBegPos = 000 , lEndPos = 007 , lMaxLen = 007 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "Description" , siType= 1,   lPrec= 30 , lBegPos = 009 , lEndPos = 040 , lMaxLen = 031 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "IsMobile" , siType= 2,   lPrec= 05 , lBegPos = 042 , lEndPos = 050 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "Interface" , siType= 2,   lPrec= 05 , lBegPos = 052 , lEndPos = 060 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "SupportHeartRate" , siType= 2,   lPrec= 05 , lBegPos = 062 , lEndPos = 070 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 6,  szName= "SupportTemperature" , siType= 2,   lPrec= 05 , lBegPos = 072 , lEndPos = 080 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 7,  szName= "SupportRespRate" , siType= 2,   lPrec= 05 , lBegPos = 082 , lEndPos = 090 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 8,  szName= "SupportBloodPressure" , siType= 2,   lPrec= 05 , lBegPos = 092 , lEndPos = 100 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 9,  szName= "SupportSpO2" , siType= 2,   lPrec= 05 , lBegPos = 102 , lEndPos = 110 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 10,  szName= "SupportECO2" , siType= 2,   lPrec= 05 , lBegPos = 112 , lEndPos = 120 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 11,  szName= "SupportEKG" , siType= 2,   lPrec= 05 , lBegPos = 122 , lEndPos = 130 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 12,  szName= "SupportPanic" , siType= 2,   lPrec= 05 , lBegPos = 132 , lEndPos = 140 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 13,  szName= "Inactive" , siType= 2,   lPrec= 05 , lBegPos = 142 , lEndPos = 150 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 9 is VitMon's lMaxLen 7 plus the 2-position gap, so it must change if that
        /// column's width does.
        /// </summary>
        public List<stHdrOO4Oindex> OSVITMON_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "OSVITMON",siIdxId = 1,  szName = "OSVITMON_PRIMARY",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 09, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl OSVITMON_tab { get; set; }

        public OSVITMON()
        {
            // siNumCol 13 matches the column list, and lRecSize 152 is the last lEndPos 150 plus
            // 2. siPrimaryIdx 0 is the list position of the single index.
            OSVITMON_tab = new stHdrOO4Otbl() { szTableName = "OSVITMON",siNumCol = 13, lRecSize = 152,lBufSize = 218,pColumn = OSVITMON_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = OSVITMON_idx };
        }
            

        /// <summary>
        /// Returns the current OSVITMON_tab, which a caller can replace through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  OSVITMON_tab;   }
    
        }
}
