/*
 * Builds a fixed three-column CNSACC record description whose one index is a two-column primary
 * key. GetTableDefn returns the table entry holding the shared lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CNSACC
    {

   public List <stHdrOO4Ocol> CNSACC_col { get; set; }

         public List <stHdrOO4Oindex> CNSACC_idx { get; set; }

         public stHdrOO4Otbl CNSACC_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CNSACC_tab;
         }

            public CNSACC()
         {
            CNSACC_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // CNState has the same siType, lPrec and width as CNSTATE's first column. SLevel has
              // lPrec 10 but, like Access, is 8 wide.
              siColId = 1, szName = "CNState", 
                     siType = 96, 
	 		              lPrec = 6, 
	              lBegPos = 0, 
	              lEndPos = 7, 
                     lMaxLen = 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "SLevel", 
                     siType = 2, 
	 		              lPrec = 10, 
	              lBegPos = 9, 
	              lEndPos = 17, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "Access", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 19, 
	              lEndPos = 27, 
                     lMaxLen = 8 
              } 
            };
            CNSACC_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // The key covers the pair CNState and SLevel, so uniqueness applies to the
              // combination. lKeyLen is (7 + 2) + (8 + 2) = 19.
              szTableName = "CNSACC", siIdxId = 1, szName = "CNSACC_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 2, 
	  		              lKeyLen = 19, 
                    siColIdxId = new short[] {1, 2}
              } 
            };
            // lRecSize 29 is Access's lEndPos 27 plus two.
            CNSACC_tab = new stHdrOO4Otbl()
            {
              szTableName = "CNSACC", siNumCol = 3, lRecSize = 29, lBufSize = 42,pColumn = CNSACC_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CNSACC_idx
            }; 
         }
    }
}
