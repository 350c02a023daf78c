/*
 * Builds a fixed four-column CLMSTCAT record description with one single-column primary index.
 * GetTableDefn returns the table entry, whose pColumn and pIndex are the same lists held by the
 * class properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLMSTCAT
    {

   public List <stHdrOO4Ocol> CLMSTCAT_col { get; set; }

         public List <stHdrOO4Oindex> CLMSTCAT_idx { get; set; }

         public stHdrOO4Otbl CLMSTCAT_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CLMSTCAT_tab;
         }

            public CLMSTCAT()
         {
            // Description is siType 1 with lPrec 500, so it is 501 wide and spans 9..510. The two
            // siType 2 columns are 8 wide at 512..520 and 522..530, each starting two bytes after
            // the previous end.
            CLMSTCAT_col = new List<stHdrOO4Ocol>()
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
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "IsRejection", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 512, 
	              lEndPos = 520, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 4, szName = "ShowResponse", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 522, 
	              lEndPos = 530, 
                     lMaxLen = 8 
              } 
            };
            CLMSTCAT_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // lKeyLen 9 is Code's width 7 plus two; only siColId 1 is in the key.
              szTableName = "CLMSTCAT", siIdxId = 1, szName = "CLMSTCAT_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 9, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize 532 is ShowResponse's lEndPos 530 plus two. siNumCol 4 and siNumIdx 1
            // repeat the list counts and do not follow later list changes.
            CLMSTCAT_tab = new stHdrOO4Otbl()
            {
              szTableName = "CLMSTCAT", siNumCol = 4, lRecSize = 532, lBufSize = 546,pColumn = CLMSTCAT_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLMSTCAT_idx
            }; 
         }
    }
}
