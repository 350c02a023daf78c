/*
 * Builds a fixed two-column CLMSTCOD record description, laid out like the first two columns of
 * CLMSTCAT, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLMSTCOD
    {

   public List <stHdrOO4Ocol> CLMSTCOD_col { get; set; }

         public List <stHdrOO4Oindex> CLMSTCOD_idx { get; set; }

         public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CLMSTCOD_tab;
         }

            public CLMSTCOD()
         {
            // Code spans 0..7 and Description (siType 1, lPrec 500) spans 9..510, each lMaxLen
            // being lPrec plus one.
            CLMSTCOD_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              siColId = 1, szName = "Code", 
                     siType = 96, 
	 		              lPrec = 6, 
	              lBegPos = 0, 
	              lEndPos = 7, 
                     lMaxLen = 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "Description", 
                     siType = 1, 
	 		              lPrec = 500, 
	              lBegPos = 9, 
	              lEndPos = 510, 
                     lMaxLen = 501 
              } 
            };
            CLMSTCOD_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              szTableName = "CLMSTCOD", siIdxId = 1, szName = "CLMSTCOD_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 9, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize 512 is Description's lEndPos 510 plus two, and lBufSize 514 adds two more.
            CLMSTCOD_tab = new stHdrOO4Otbl()
            {
              szTableName = "CLMSTCOD", siNumCol = 2, lRecSize = 512, lBufSize = 514,pColumn = CLMSTCOD_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLMSTCOD_idx
            }; 
         }
    }
}
