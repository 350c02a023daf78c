/*
 * Describes the three-column DISTEMPL table and its single two-column primary key, building the
 * column list, index list and table header once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DISTEMPL
   {
      public List<stHdrOO4Ocol> DISTEMPL_col { get; set; }
      public List<stHdrOO4Oindex> DISTEMPL_idx { get; set; }
      public stHdrOO4Otbl DISTEMPL_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DISTEMPL_tab;
      }
      public DISTEMPL()
      {

		   DISTEMPL_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7},
			   new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 22, lEndPos = 53, lMaxLen = 31},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   // The key spans Provider and Template, so siFldsInKey is 2 and lKeyLen is (11 + 2) + (7
		   // + 2) = 22.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DISTEMPL", siIdxId = 1, szName = "DISTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[] { 1, 2 }});
		   DISTEMPL_idx = lIndex;

		   // siPrimaryIdx is 0 while the primary entry is the first and only one in the list, with
		   // siIdxId 1.
		   DISTEMPL_tab = new stHdrOO4Otbl() {szTableName = "DISTEMPL", siNumCol = (short) DISTEMPL_col.Count, lRecSize = 55, lBufSize = 62, pColumn = DISTEMPL_col, siNumIdx = (short) DISTEMPL_idx.Count, siPrimaryIdx = 0, pIndex = DISTEMPL_idx};
      }
   }
}
