/*
 * Builds a fixed two-column CLMNOTE record description with a single primary index, and
 * GetTableDefn returns the table entry holding both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLMNOTE
    {

   public List <stHdrOO4Ocol> CLMNOTE_col { get; set; }

         public List <stHdrOO4Oindex> CLMNOTE_idx { get; set; }

         public stHdrOO4Otbl CLMNOTE_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CLMNOTE_tab;
         }

            public CLMNOTE()
         {
            CLMNOTE_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // Both columns are siType 96 with lMaxLen equal to lPrec plus one. Text starts at 9,
              // two past ClmNote's end at 7, and ends at 9 + 101 = 110.
              siColId = 1, szName = "ClmNote", 
                     siType = 96, 
	 		              lPrec = 6, 
	              lBegPos = 0, 
	              lEndPos = 7, 
                     lMaxLen = 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "Text", 
                     siType = 96, 
	 		              lPrec = 100, 
	              lBegPos = 9, 
	              lEndPos = 110, 
                     lMaxLen = 101 
              } 
            };
            CLMNOTE_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // The key length 9 is ClmNote's width 7 plus two.
              szTableName = "CLMNOTE", siIdxId = 1, szName = "CLMNOTE_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 9, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize 112 is Text's lEndPos 110 plus two, and lBufSize 114 is two more.
            CLMNOTE_tab = new stHdrOO4Otbl()
            {
              szTableName = "CLMNOTE", siNumCol = 2, lRecSize = 112, lBufSize = 114,pColumn = CLMNOTE_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLMNOTE_idx
            }; 
         }
    }
}
