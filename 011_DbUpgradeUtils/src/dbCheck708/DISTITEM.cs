/*
 * Holds the DISTITEM table layout: six columns, one three-column primary key, and a header tying
 * them together. All of it is set up when the object is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DISTITEM
   {
      public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
      public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
      public stHdrOO4Otbl DISTITEM_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DISTITEM_tab;
      }
      public DISTITEM()
      {

		   // For siType 96 columns, lMaxLen is lPrec plus 1, so 10 gives 11 and 6 gives 7. The
		   // siType 2 columns take 8 whatever their lPrec.
		   DISTITEM_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 3, szName = "Item", siType = 2, lPrec = 10, lBegPos = 22, lEndPos = 30, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 5, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 42, lEndPos = 49, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 6, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   // siColIdxId holds siColId values, not list positions, so 1, 2 and 3 name Provider,
		   // Template and Item. lKeyLen is 13 + 9 + 10 = 32.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DISTITEM", siIdxId = 1, szName = "DISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 32, siColIdxId = new short[] { 1, 2, 3 }});
		   DISTITEM_idx = lIndex;

		   // lRecSize 60 is Sundry's lEndPos (58) plus 2. lBufSize is given as a separate literal
		   // and is not computed here.
		   DISTITEM_tab = new stHdrOO4Otbl() {szTableName = "DISTITEM", siNumCol = (short) DISTITEM_col.Count, lRecSize = 60, lBufSize = 82, pColumn = DISTITEM_col, siNumIdx = (short) DISTITEM_idx.Count, siPrimaryIdx = 0, pIndex = DISTITEM_idx};
      }
   }
}
