/*
 * Builds a fixed description of the DISPTRX table in its constructor: ten column entries, two
 * index entries, and a table header that refers to both lists, which GetTableDefn then returns.
 * Every value is a literal except the column and index counts.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DISPTRX
   {
      public List<stHdrOO4Ocol> DISPTRX_col { get; set; }
      public List<stHdrOO4Oindex> DISPTRX_idx { get; set; }
      public stHdrOO4Otbl DISPTRX_tab { get; set; }
      /// <summary>
      /// Returns the header built by the constructor, or whatever was later assigned through the
      /// public DISPTRX_tab setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
         return DISPTRX_tab;
      }
      public DISPTRX()
      {

		   // Columns sit end to end with a gap of two: each lBegPos is the previous lEndPos plus
		   // 2. For example, DispTrx ends at 8 and Provider starts at 10.
		   DISPTRX_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "DispTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
			   new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 4, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31},
			   new stHdrOO4Ocol() { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 75, lEndPos = 83, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 7, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 85, lEndPos = 93, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 10, szName = "DispLost", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   // lKeyLen is the key column's lMaxLen plus 2. DispTrx has 8, giving 10, and Provider
		   // below has 11, giving 13.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 1, szName = "DISPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 2, szName = "DISPTRX_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 }});
		   DISPTRX_idx = lIndex;

		   // lRecSize 125 is the last column's lEndPos (123) plus 2. Unlike siNumCol and siNumIdx
		   // it is a literal, so it will not follow edits to the column list.
		   DISPTRX_tab = new stHdrOO4Otbl() {szTableName = "DISPTRX", siNumCol = (short) DISPTRX_col.Count, lRecSize = 125, lBufSize = 170, pColumn = DISPTRX_col, siNumIdx = (short) DISPTRX_idx.Count, siPrimaryIdx = 0, pIndex = DISPTRX_idx};
      }
   }
}
