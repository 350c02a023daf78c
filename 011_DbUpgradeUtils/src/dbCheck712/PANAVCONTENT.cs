/*
 * Describes the PANAVCONTENT table, five columns ending in a wide PANAVCONTENT field with a unique
 * primary index on PANAVCONTENTID, and assembles them into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class PANAVCONTENT 
    {
        /// <summary>
        /// PANAVCONTENT has siType 112 where PAFILES' FILEBLOB has 113, yet both span 484 positions
        /// with lPrec 1. PANAVCONTENTNAME (siType 1, lPrec 50) takes 51 positions, and each column
        /// starts 2 after the previous lEndPos; for example, PANAVCONTENTTYPE ends at 081 and
        /// PANAVCONTENT starts at 083.
        /// </summary>
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "PANAVCONTENTID" , siType= 2,   lPrec= 00 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "PANAVID_FK" , siType= 2,   lPrec= 00 , lBegPos = 010 , lEndPos = 018 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "PANAVCONTENTNAME" , siType= 1,   lPrec= 50 , lBegPos = 020 , lEndPos = 071 , lMaxLen = 051 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "PANAVCONTENTTYPE" , siType= 2,   lPrec= 00 , lBegPos = 073 , lEndPos = 081 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "PANAVCONTENT" , siType= 112,   lPrec= 01 , lBegPos = 083 , lEndPos = 567 , lMaxLen = 484 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 10 is PANAVCONTENTID's width of 8 plus 2.
        /// </summary>
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "PANAVCONTENT",siIdxId = 1,  szName = "PANAVCONTENT_PRIMARY",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 10, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

        public PANAVCONTENT()
        {
            // lRecSize 569 is the last lEndPos 567 plus 2, and siNumCol 5 equals the column count.
            PANAVCONTENT_tab = new stHdrOO4Otbl() { szTableName = "PANAVCONTENT",siNumCol = 5, lRecSize = 569,lBufSize = 590,pColumn = PANAVCONTENT_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = PANAVCONTENT_idx };
        }
            

        /// <summary>
        /// Returns the header currently stored in PANAVCONTENT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  PANAVCONTENT_tab;   }
    
        }
}
