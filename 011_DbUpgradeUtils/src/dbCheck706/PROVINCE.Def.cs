/*
 * Builds the PROVINCE table definition: three character columns, a primary index on Province, and
 * a header returned by GetTableDefn. The column and index lists must be filled before the header
 * initializer reads them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROVINCE
    {
       public List <stHdrOO4Ocol> PROVINCE_col { get; set; } public List <stHdrOO4Oindex> PROVINCE_idx { get; set; } public stHdrOO4Otbl PROVINCE_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
	  return PROVINCE_tab;
       }
       public PROVINCE()
       {
	  // Province spans 0 to 7. Description and Country each span 31 bytes, matching lPrec 30 plus
	  // one.
	  this.PROVINCE_col =
	  (				/* ref.siType, .lPrec, .siMask, .siScale, .lBegPos, .lEndPos, .lMaxLen */
	   new List <stHdrOO4Ocol> () {
	     new stHdrOO4Ocol () { siColId = 1, szName = "Province", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }/*char*/ ,
	     new stHdrOO4Ocol () { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
/*char*/ ,
	     new stHdrOO4Ocol () { siColId = 3, szName = "Country", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 }/*char*/
	   });
	  // lKeyLen 9 is the key column's lMaxLen, 7, plus the two-byte gap.
	  List <stHdrOO4Oindex> lint124_idx = new List <stHdrOO4Oindex> ();
	  lint124_idx
	  .Add (new stHdrOO4Oindex
	       {
		 szTableName = "PROVINCE",
		 siIdxId = 1,
		 szName = "PROVINCE_PRIMARY",
		 siPrimary = 1,
		 siUnique = 1,
		 siFldsInKey = 1,
		 lKeyLen = 9,
		 siColIdxId = new short[] { 1 /*Province*/ }
	       });
	  this.PROVINCE_idx = lint124_idx;

	  // lRecSize 75 is Country's lEndPos, 73, plus 2. siNumCol 3 must match the column list.
	  this.PROVINCE_tab = new stHdrOO4Otbl
			     {
			       szTableName = "PROVINCE",
			       siNumCol = 3,
			       lRecSize = 75,
			       lBufSize = 82,
			       pColumn = PROVINCE_col,
			       siNumIdx = 1,
			       siPrimaryIdx = 0,
			       pIndex = PROVINCE_idx
			     };
       }
    }
}
