/*
 * Describes the PANAV table: ten columns, a unique primary index on PANAVID, and the header record
 * joining them, which GetTableDefn returns. Field initializers fill the column and index lists
 * before the constructor body builds the header from them. The header's counts and sizes are
 * literal values to keep in step with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
  
    public class PANAV 
    {
        /// <summary>
        /// The siType 2 columns take 8 positions whether their lPrec is 0 or 38, while PANAVNAME
        /// (siType 1, lPrec 256) takes 257, so PANAVNAME ends at 267 and PANAVACTIVE starts at 269.
        /// PATEMPLATEID_FK and PAPARENTID are ordinary siType 2 columns, and this definition
        /// declares no link from them to other tables.
        /// </summary>
        public List<stHdrOO4Ocol> PANAV_col { get; set; } = new List<stHdrOO4Ocol>() {
               new stHdrOO4Ocol(){siColId= 1,  szName= "PANAVID" , siType= 2,   lPrec= 00 , lBegPos = 000 , lEndPos = 008 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 2,  szName= "PANAVNAME" , siType= 1,   lPrec= 256 , lBegPos = 010 , lEndPos = 267 , lMaxLen = 257 } , 
               new stHdrOO4Ocol(){siColId= 3,  szName= "PANAVACTIVE" , siType= 2,   lPrec= 38 , lBegPos = 269 , lEndPos = 277 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 4,  szName= "PANAVAUTH" , siType= 2,   lPrec= 38 , lBegPos = 279 , lEndPos = 287 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 5,  szName= "PANAVPRIORITY" , siType= 2,   lPrec= 00 , lBegPos = 289 , lEndPos = 297 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 6,  szName= "PATEMPLATEID_FK" , siType= 2,   lPrec= 00 , lBegPos = 299 , lEndPos = 307 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 7,  szName= "PAPARENTID" , siType= 2,   lPrec= 00 , lBegPos = 309 , lEndPos = 317 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 8,  szName= "Type" , siType= 2,   lPrec= 00 , lBegPos = 319 , lEndPos = 327 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 9,  szName= "PANAVHIDERES" , siType= 2,   lPrec= 38 , lBegPos = 329 , lEndPos = 337 , lMaxLen = 008 } , 
               new stHdrOO4Ocol(){siColId= 10,  szName= "PANAVFIRSTACCESS" , siType= 2,   lPrec= 38 , lBegPos = 339 , lEndPos = 347 , lMaxLen = 008 } , 
               };
        
        
        /// <summary>
        /// lKeyLen 10 is PANAVID's width of 8 plus 2, and siColIdxId names the key column by its
        /// 1-based siColId.
        /// </summary>
        public List<stHdrOO4Oindex> PANAV_idx { get; set; } = new List<stHdrOO4Oindex>() {
              new stHdrOO4Oindex(){ szTableName = "PANAV",siIdxId = 1,  szName = "PANAV_PK",siPrimary = 1,siUnique = 1,  siFldsInKey= 1 , lKeyLen = 10, siColIdxId = new short[] {1} }    
              };
        
        
        public stHdrOO4Otbl PANAV_tab { get; set; }

        public PANAV()
        {
            // lRecSize 349 is PANAVFIRSTACCESS's lEndPos 347 plus 2, and siPrimaryIdx 0 is the
            // position of the only index in the list.
            PANAV_tab = new stHdrOO4Otbl() { szTableName = "PANAV",siNumCol = 10, lRecSize = 349,lBufSize = 394,pColumn = PANAV_col ,siNumIdx = 1, siPrimaryIdx= 0,pIndex = PANAV_idx };
        }
            

        /// <summary>
        /// Returns the header now held in PANAV_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return  PANAV_tab;   }
    
        }
}
