/*
 * Builds the five-column DREASON table definition and its one-column primary key in the
 * constructor, and exposes the result through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DREASON
   {
      public List<stHdrOO4Ocol> DREASON_col { get; set; }
      public List<stHdrOO4Oindex> DREASON_idx { get; set; }
      public stHdrOO4Otbl DREASON_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DREASON_tab;
      }
      public DREASON()
      {

		   // DReason sits at 0 to 7 with lMaxLen 7 from lPrec 6, so Description begins at 9.
		   // IsChargeable is siType 2 and takes 8 bytes, from 42 to 50.
		   DREASON_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "DReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
			   new stHdrOO4Ocol() { siColId = 3, szName = "IsChargeable", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 4, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 5, szName = "RefundCode", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   // lKeyLen 9 is DReason's lMaxLen (7) plus 2.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DREASON", siIdxId = 1, szName = "DREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }});
		   DREASON_idx = lIndex;

		   // lRecSize 70 is RefundCode's lEndPos (68) plus 2, and siNumIdx is 1 from the single
		   // index entry.
		   DREASON_tab = new stHdrOO4Otbl() {szTableName = "DREASON", siNumCol = (short) DREASON_col.Count, lRecSize = 70, lBufSize = 82, pColumn = DREASON_col, siNumIdx = (short) DREASON_idx.Count, siPrimaryIdx = 0, pIndex = DREASON_idx};
      }
   }
}
