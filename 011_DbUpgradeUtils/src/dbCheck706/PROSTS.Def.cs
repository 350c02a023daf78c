/*
 * Builds the PROSTS table definition: a character Code key followed by a description and four
 * 8-byte columns. The constructor assigns the columns, then a single primary index, then a header
 * that references both lists. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROSTS
    {
       public List <stHdrOO4Ocol> PROSTS_col { get; set; } public List <stHdrOO4Oindex> PROSTS_idx { get; set; } public stHdrOO4Otbl PROSTS_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
	  return PROSTS_tab;
       }
       public PROSTS()
       {
	  // Code spans 0 to 7 (lMaxLen 7), and Description starts at 9 after the two-byte gap.
	  this.PROSTS_col =
	  (				/* ref.siType, .lPrec, .siMask, .siScale, .lBegPos, .lEndPos, .lMaxLen */
	   new List <stHdrOO4Ocol> () {
	     new stHdrOO4Ocol () { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }/*char*/ ,
	     new stHdrOO4Ocol () { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
/*ustr+*/ ,
	     new stHdrOO4Ocol () { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
/*uint*/ ,
	     new stHdrOO4Ocol () { siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
/*uint*/ ,
	     new stHdrOO4Ocol () { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
/*uint*/ ,
	     new stHdrOO4Ocol () { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }/*uint*/
	   });
	  // lKeyLen 9 is Code's lMaxLen, 7, plus 2.
	  List <stHdrOO4Oindex> lint125_idx = new List <stHdrOO4Oindex> ();
	  lint125_idx
	  .Add (new stHdrOO4Oindex
	       {
		 szTableName = "PROSTS",
		 siIdxId = 1,
		 szName = "PROSTS_PRIMARY",
		 siPrimary = 1,
		 siUnique = 1,
		 siFldsInKey = 1,
		 lKeyLen = 9,
		 siColIdxId = new short[] { 1 /*Code*/ }
	       });
	  this.PROSTS_idx = lint125_idx;

	  // lRecSize 82 is Default's lEndPos, 80, plus 2. siPrimaryIdx 0 is the only index in the
	  // list.
	  this.PROSTS_tab = new stHdrOO4Otbl
			   {
			     szTableName = "PROSTS",
			     siNumCol = 6,
			     lRecSize = 82,
			     lBufSize = 106,
			     pColumn = PROSTS_col,
			     siNumIdx = 1,
			     siPrimaryIdx = 0,
			     pIndex = PROSTS_idx
			   };
       }
    }
}
