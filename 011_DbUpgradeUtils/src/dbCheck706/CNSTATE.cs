using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Definition of the CNSTATE table for this database version, compared against the live table.
    /// </summary>
    public class CNSTATE
    {

   public List <stHdrOO4Ocol> CNSTATE_col { get; set; }

         public List <stHdrOO4Oindex> CNSTATE_idx { get; set; }

         public stHdrOO4Otbl CNSTATE_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return CNSTATE_tab;
         }

            public CNSTATE()
         {
            CNSTATE_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() {
              // Columns follow one another with a gap of two: 0, 9, 24, 57, then every ten
              // positions from 67 to 117. Inserting or widening a column shifts all later lBegPos
              // and lEndPos values and lRecSize.
              siColId = 1, szName = "CNState", 
                     siType = 96, 
	 		              lPrec = (long) 6, 
	              lBegPos = (long) 0, 
	              lEndPos = (long) 7, 
                     lMaxLen = (long) 7 
              } ,
               new stHdrOO4Ocol() {
              siColId = 2, szName = "ShortDesc", 
                     siType = 96, 
	 		              lPrec = (long) 12, 
	              lBegPos = (long) 9, 
	              lEndPos = (long) 22, 
                     lMaxLen = (long) 13 
              } ,
               new stHdrOO4Ocol() {
              siColId = 3, szName = "Description", 
                     siType = 1, 
	 		              lPrec = (long) 30, 
	              lBegPos = (long) 24, 
	              lEndPos = (long) 55, 
                     lMaxLen = (long) 31 
              } ,
               new stHdrOO4Ocol() {
              siColId = 4, szName = "Order", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 57, 
	              lEndPos = (long) 65, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 5, szName = "BkgColor", 
                     siType = 2, 
	 		              lPrec = (long) 10, 
	              lBegPos = (long) 67, 
	              lEndPos = (long) 75, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 6, szName = "PtColorPersists", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 77, 
	              lEndPos = (long) 85, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 7, szName = "SessionBased", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 87, 
	              lEndPos = (long) 95, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 8, szName = "Inactive", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 97, 
	              lEndPos = (long) 105, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 9, szName = "Priority", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 107, 
	              lEndPos = (long) 115, 
                     lMaxLen = (long) 8 
              } ,
               new stHdrOO4Ocol() {
              siColId = 10, szName = "IsApprRequest", 
                     siType = 2, 
	 		              lPrec = (long) 5, 
	              lBegPos = (long) 117, 
	              lEndPos = (long) 125, 
                     lMaxLen = (long) 8 
              } 
            };
            CNSTATE_idx = new List <stHdrOO4Oindex>()
            {
               new stHdrOO4Oindex() {
              // The key length is CNState's lMaxLen plus 2 (7 + 2 = 9), the same as the CNState
              // key in CNSACC.
              szTableName = "CNSTATE", siIdxId = 1, szName = "CNSTATE_PRIMARY", 
                     siPrimary = 1, 
                     siUnique = 1, 
	              siFldsInKey = 1, 
	  		              lKeyLen = (long) 9, 
                    siColIdxId = new short[] { 1}
              } 
            };
            // lRecSize is IsApprRequest's lEndPos plus 2 (125 + 2 = 127). siNumCol 10 must equal
            // the number of entries in CNSTATE_col.
            CNSTATE_tab = new stHdrOO4Otbl()
            {
              szTableName = "CNSTATE", siNumCol = 10, lRecSize = (long) 127, lBufSize = (long) 170,pColumn = CNSTATE_col, 
              siNumIdx = 1, siPrimaryIdx = 0, pIndex = CNSTATE_idx
            }; 
         }
    }
}
