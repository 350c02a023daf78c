/*
 * Builds a fixed ten-column CNSTATE record description with a primary index on its first column.
 * GetTableDefn returns the table entry, whose pColumn and pIndex are the lists assigned here. Its
 * first column matches the CNState column in CNSACC in type and width.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CNSTATE
    {

   /// <summary>
   /// The table entry's pIndex is this same list instance, so changes made through the property
   /// show up in GetTableDefn's result.
   /// </summary>
   public List <stHdrOO4Ocol> CNSTATE_col { get; set; }

         public List <stHdrOO4Oindex> CNSTATE_idx { get; set; }

         public stHdrOO4Otbl CNSTATE_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CNSTATE_tab;
         }

            public CNSTATE()
         {
            // Three columns take lMaxLen as lPrec plus one: ShortDesc 12 to 13 and Description 30
            // to 31, at 9..22 and 24..55. The seven siType 2 columns from Order onward are 8 wide,
            // including BkgColor with lPrec 10.
            CNSTATE_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // Each column starts two bytes after the previous lEndPos, from 0..7 here to
              // IsApprRequest at 117..125.
              siColId = 1, szName = "CNState", 
                     siType = 96, 
	 		              lPrec = 6, 
	              lBegPos = 0, 
	              lEndPos = 7, 
                     lMaxLen = 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "ShortDesc", 
                     siType = 96, 
	 		              lPrec = 12, 
	              lBegPos = 9, 
	              lEndPos = 22, 
                     lMaxLen = 13 
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "Description", 
                     siType = 1, 
	 		              lPrec = 30, 
	              lBegPos = 24, 
	              lEndPos = 55, 
                     lMaxLen = 31 
              } ,
               new stHdrOO4Ocol() {
              siColId = 4, szName = "Order", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 57, 
	              lEndPos = 65, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 5, szName = "BkgColor", 
                     siType = 2, 
	 		              lPrec = 10, 
	              lBegPos = 67, 
	              lEndPos = 75, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 6, szName = "PtColorPersists", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 77, 
	              lEndPos = 85, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 7, szName = "SessionBased", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 87, 
	              lEndPos = 95, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 8, szName = "Inactive", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 97, 
	              lEndPos = 105, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 9, szName = "Priority", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 107, 
	              lEndPos = 115, 
                     lMaxLen = 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 10, szName = "IsApprRequest", 
                     siType = 2, 
	 		              lPrec = 5, 
	              lBegPos = 117, 
	              lEndPos = 125, 
                     lMaxLen = 8 
              } 
            };
            CNSTATE_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // lKeyLen 9 is CNState's width 7 plus two.
              szTableName = "CNSTATE", siIdxId = 1, szName = "CNSTATE_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = 9, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize 127 is IsApprRequest's lEndPos 125 plus two. siNumCol 10 must be changed by
            // hand if a column is added.
            CNSTATE_tab = new stHdrOO4Otbl()
            {
              szTableName = "CNSTATE", siNumCol = 10, lRecSize = 127, lBufSize = 170,pColumn = CNSTATE_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CNSTATE_idx
            }; 
         }
    }
}
