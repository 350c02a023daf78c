/*
 * Builds a fixed four-column CLOSURE record description keyed on its first column. GetTableDefn
 * returns the table entry, which shares the column and index lists set here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLOSURE
    {

   public List <stHdrOO4Ocol> CLOSURE_col { get; set; }

         public List <stHdrOO4Oindex> CLOSURE_idx { get; set; }

         public stHdrOO4Otbl CLOSURE_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CLOSURE_tab;
         }

            public CLOSURE()
         {
            CLOSURE_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // Reason is siType 1 with lPrec 30, so it is 31 wide at 0..31. The three siType 2
              // columns follow at 33, 43 and 53, each 8 wide with a two-byte gap.
              siColId = 1, szName = "Reason", 
                     siType = 1, 
	 		              lPrec = 30, 
	              lBegPos = 0, 
	              lEndPos = 31, 
                     lMaxLen = 31 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "AllChairs", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 33, 
	              lEndPos = 41, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "IsDefault", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 43, 
	              lEndPos = 51, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 4, szName = "Inactive", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 53, 
	              lEndPos = 61, 
                     lMaxLen = 8 
              } 
            };
            CLOSURE_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // lKeyLen 33 is Reason's width 31 plus two, so this key is far longer than the
              // single-column keys of the other tables here.
              szTableName = "CLOSURE", siIdxId = 1, szName = "CLOSURE_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 33, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize 63 is Inactive's lEndPos 61 plus two, and lBufSize is set to 82.
            CLOSURE_tab = new stHdrOO4Otbl()
            {
              szTableName = "CLOSURE", siNumCol = 4, lRecSize = 63, lBufSize = 82,pColumn = CLOSURE_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLOSURE_idx
            }; 
         }
    }
}
