/*
 * Defines the one-column PROPCID2 table, keyed on ChartId, and returns its header through
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROPCID2
    {
       public List <stHdrOO4Ocol> PROPCID2_col { get; set; } public List <stHdrOO4Oindex> PROPCID2_idx { get; set; } public stHdrOO4Otbl PROPCID2_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
	  return PROPCID2_tab;
       }
       public PROPCID2()
       {
	  // ChartId spans 0 to 11, which equals its lMaxLen of 11.
	  this.PROPCID2_col =
	     (new List <stHdrOO4Ocol> () {
		new stHdrOO4Ocol () { siColId = 1, szName = "ChartId", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }/*char*/
	   });
	  // lKeyLen 13 is ChartId's lMaxLen, 11, plus the two-byte gap.
	  List <stHdrOO4Oindex> lint224_idx = new List <stHdrOO4Oindex> ();
	  lint224_idx
	  .Add (new stHdrOO4Oindex
	       {
		 szTableName = "PROPCID2",
		 siIdxId = 1,
		 szName = "PROPCID2_PRIMARY",
		 siPrimary = 1,
		 siUnique = 1,
		 siFldsInKey = 1,
		 lKeyLen = 13,
		 siColIdxId = new short[] { 1 /*ChartId*/ }
	       });
	  this.PROPCID2_idx = lint224_idx;

	  // lRecSize 13 equals the key length: one 11-byte column plus its gap.
	  this.PROPCID2_tab = new stHdrOO4Otbl
			     {
			       szTableName = "PROPCID2",
			       siNumCol = 1,
			       lRecSize = 13,
			       lBufSize = 14,
			       pColumn = PROPCID2_col,
			       siNumIdx = 1,
			       siPrimaryIdx = 0,
			       pIndex = PROPCID2_idx
			     };
       }
    }
}
