/*
 * Describes the DOCTEMPL table: thirteen columns, a primary key, a three-column secondary index
 * and one keyless entry. The constructor assembles these into a header that GetTableDefn returns.
 * Counts in the header come from the lists, while record and buffer sizes are fixed literals.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DOCTEMPL
   {
      public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
      public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
      public stHdrOO4Otbl DOCTEMPL_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DOCTEMPL_tab;
      }
      public DOCTEMPL()
      {

		   // TEMPLATE's lMaxLen of 484 pushes AddToContact to 627 + 2 = 629. Inserting or widening
		   // a column means shifting every later lBegPos and lEndPos by hand.
		   DOCTEMPL_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51},
			   new stHdrOO4Ocol() { siColId = 3, szName = "ReportId", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 4, szName = "CustomId", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 9, szName = "ReqAudit", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 11, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 143, lEndPos = 627, lMaxLen = 484},
			   new stHdrOO4Ocol() { siColId = 12, szName = "AddToContact", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 13, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 639, lEndPos = 647, lMaxLen = 8},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DOCTEMPL", siIdxId = 1, szName = "DOCTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
		   // Key columns are listed in key order, not table order: Type (8), then ReportId (3),
		   // then CustomId (4). Each has lMaxLen 8, so lKeyLen is 3 × (8 + 2) = 30.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DOCTEMPL", siIdxId = 2, szName = "DOCTEMPL_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 8, 3, 4 }});
		   // This entry has siUnique 1 but no key columns, so siFldsInKey and lKeyLen are 0 and
		   // the array is empty.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DOCTEMPL", siIdxId = 3, szName = "SYS_IL0000035237C00011$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  }});
		   DOCTEMPL_idx = lIndex;

		   // lRecSize 649 is AtTab's lEndPos (647) plus 2, and siNumIdx comes out as 3 from the
		   // list.
		   DOCTEMPL_tab = new stHdrOO4Otbl() {szTableName = "DOCTEMPL", siNumCol = (short) DOCTEMPL_col.Count, lRecSize = 649, lBufSize = 714, pColumn = DOCTEMPL_col, siNumIdx = (short) DOCTEMPL_idx.Count, siPrimaryIdx = 0, pIndex = DOCTEMPL_idx};
      }
   }
}
