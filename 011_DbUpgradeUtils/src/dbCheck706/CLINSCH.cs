/*
 * Builds a fixed description of the CLINSCH record in its constructor: thirteen column entries,
 * two index entries and one table entry that holds both lists by reference. Column byte ranges set
 * the record size and each index's key length. GetTableDefn returns the table entry, so a caller
 * only constructs the class and calls it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLINSCH
    {

   /// <summary>
   /// The table entry's pColumn refers to this same list, so editing it after construction changes
   /// what GetTableDefn returns, while siNumCol stays 13.
   /// </summary>
   public List <stHdrOO4Ocol> CLINSCH_col { get; set; }

         public List <stHdrOO4Oindex> CLINSCH_idx { get; set; }

         public stHdrOO4Otbl CLINSCH_tab { get; set; }

         /// <summary>
         /// Returns whatever CLINSCH_tab holds when called. The setter is public, so this is the
         /// constructor's entry only while nobody has replaced it.
         /// </summary>
         public stHdrOO4Otbl GetTableDefn()
         {
             return CLINSCH_tab;
         }

            public CLINSCH()
         {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column starts
            // two bytes later. For example, ClinSch runs 0..8, Type 10..18, Overdue 20..27 and
            // Description 29..60. Widening any column means shifting every later column and
            // lRecSize.
            CLINSCH_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // Every siType 2 column is 8 wide, whether lPrec is 5 or 10. For siType 96, lMaxLen
              // is lPrec plus one, so Overdue's 6 gives 7. Both siType 12 columns have lPrec 1 and
              // are 8 wide.
              siColId = 1, szName = "ClinSch", 
                     siType = 2, 
	 		              lPrec = 10, 
	              lBegPos = 0, 
	              lEndPos = 8, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "Type", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 10, 
	              lEndPos = 18, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "Overdue", 
                     siType = 96, 
	 		              lPrec = 6, 
	              lBegPos = 20, 
	              lEndPos = 27, 
                     lMaxLen = 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 4, szName = "Description", 
                     siType = 96, 
	 		              lPrec = 30, 
	              lBegPos = 29, 
	              lEndPos = 60, 
                     lMaxLen = 31 
              } ,
               new stHdrOO4Ocol() {
              siColId = 5, szName = "StartDate", 
                     siType = 12, 
	 		              lPrec = 1, 
	              lBegPos = 62, 
	              lEndPos = 70, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 6, szName = "EndDate", 
                     siType = 12, 
	 		              lPrec = 1, 
	              lBegPos = 72, 
	              lEndPos = 80, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 7, szName = "Monday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 82, 
	              lEndPos = 90, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 8, szName = "Tuesday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 92, 
	              lEndPos = 100, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 9, szName = "Wednesday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 102, 
	              lEndPos = 110, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 10, szName = "Thursday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 112, 
	              lEndPos = 120, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 11, szName = "Friday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 122, 
	              lEndPos = 130, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 12, szName = "Saturday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 132, 
	              lEndPos = 140, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 13, szName = "Sunday", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 142, 
	              lEndPos = 150, 
                     lMaxLen = 8 
              } 
            };
            CLINSCH_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // lKeyLen adds two to each key column's lMaxLen. Column 1 gives 8 + 2 = 10, and
              // CLINSCH_TYPE on siColId 2 and 3 gives (8 + 2) + (7 + 2) = 19. siFldsInKey matches
              // the siColIdxId length.
              szTableName = "CLINSCH", siIdxId = 1, szName = "CLINSCH_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 10, 
                    siColIdxId = new short[] { 1}
              } ,
               new stHdrOO4Oindex() {
              szTableName = "CLINSCH", siIdxId = 2, szName = "CLINSCH_TYPE", 
                     siPrimary = 0, 
                     siUnique = 0, 
	              siFldsInKey = 2, 
	  		              lKeyLen = 19, 
                    siColIdxId = new short[] {2, 3}
              } 
            };
            // lRecSize 152 is Sunday's lEndPos 150 plus two. siPrimaryIdx 0 matches
            // CLINSCH_PRIMARY's list position, not its siIdxId of 1.
            CLINSCH_tab = new stHdrOO4Otbl()
            {
              szTableName = "CLINSCH", siNumCol = 13, lRecSize = 152, lBufSize = 218,pColumn = CLINSCH_col, 
              siNumIdx = 2, siPrimaryIdx = 0, pIndex = CLINSCH_idx
            }; 
         }
    }
}
