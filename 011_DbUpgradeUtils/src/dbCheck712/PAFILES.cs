/*
 * Describes the PAFILES table's six columns, one of them a wide FILEBLOB field, plus a unique
 * primary index on PAFILESID, and bundles them into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class PAFILES 
    {
        /// <summary>
        /// FILEBLOB spans 484 positions although its lPrec is 1, so lPrec does not set its width.
        /// The siType 1 and siType 0 columns take lPrec + 1 positions (50 to 51, 200 to 201, 11 to
        /// 12). Each start is the previous lEndPos plus 2; for example, FILEBLOB ends at 494 and
        /// FILEMIME starts at 496.
        /// </summary>
        public List<stHdrOO4Ocol> PAFILES_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "PAFILESID" , siType= 2,   lPrec= 00 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "FILEBLOB" , siType= 113,   lPrec= 01 , lBegPos = 010 , lEndPos = 494 , lMaxLen = 484 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "FILEMIME" , siType= 1,   lPrec= 50 , lBegPos = 496 , lEndPos = 547 , lMaxLen = 051 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "CREATEDATE" , siType= 0,   lPrec= 11 , lBegPos = 549 , lEndPos = 561 , lMaxLen = 012 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "FILENAME" , siType= 1,   lPrec= 200 , lBegPos = 563 , lEndPos = 764 , lMaxLen = 201 } , 
               new stHdrOO4Ocol(){siColId= 6,  szName= "DIMENSION" , siType= 1,   lPrec= 50 , lBegPos = 766 , lEndPos = 817 , lMaxLen = 051 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 10 is PAFILESID's width of 8 plus the 2-position gap.
        /// </summary>
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "PAFILES",siIdxId = 1,  szName = "PAFILES_PRIMARY",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 10, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl PAFILES_tab { get; set; }

        public PAFILES()
        {
            // lRecSize 819 is DIMENSION's lEndPos 817 plus 2, and siNumCol 6 matches the column
            // list.
            PAFILES_tab = new stHdrOO4Otbl() { szTableName = "PAFILES",siNumCol = 6, lRecSize = 819,lBufSize = 834,pColumn = PAFILES_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = PAFILES_idx };
        }
            

        /// <summary>
        /// Returns the header held in PAFILES_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  PAFILES_tab;   }
    
        }
}
