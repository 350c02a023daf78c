/*
 * Describes the DRAPPTCD table, fifteen columns keyed by ApptCode and Provider together, as
 * column, index and header objects built once in the constructor. GetTableDefn returns that
 * header, which was given the lists held in the public properties.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DRAPPTCD
   {
      public List<stHdrOO4Ocol> DRAPPTCD_col { get; set; }
      public List<stHdrOO4Oindex> DRAPPTCD_idx { get; set; }
      public stHdrOO4Otbl DRAPPTCD_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DRAPPTCD_tab;
      }
      /// <summary>
      /// Every property is assigned here, so a new DRAPPTCD is complete once the constructor
      /// returns, and no further call is needed before GetTableDefn.
      /// </summary>
      public DRAPPTCD()
      {

		   // ApptCode starts at 0 and, with lPrec 15, has lMaxLen 16 and ends at 16. Each later
		   // column starts two past the end of the one before.
		   DRAPPTCD_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 18, lEndPos = 29, lMaxLen = 11},
			   new stHdrOO4Ocol() { siColId = 3, szName = "Unit0", siType = 2, lPrec = 10, lBegPos = 31, lEndPos = 39, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 4, szName = "Unit1", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 5, szName = "Unit2", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 6, szName = "Unit3", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 7, szName = "Unit4", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 8, szName = "Unit5", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 9, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 10, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 11, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 12, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 13, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 14, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 15, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 151, lEndPos = 159, lMaxLen = 8},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   // lKeyLen 31 is (16 + 2) + (11 + 2) for ApptCode and Provider.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DRAPPTCD", siIdxId = 1, szName = "DRAPPTCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 31, siColIdxId = new short[] { 1, 2 }});
		   DRAPPTCD_idx = lIndex;

		   // siNumCol becomes 15 from the list count, and lRecSize 161 is PrimaryExclusive's
		   // lEndPos (159) plus 2.
		   DRAPPTCD_tab = new stHdrOO4Otbl() {szTableName = "DRAPPTCD", siNumCol = (short) DRAPPTCD_col.Count, lRecSize = 161, lBufSize = 242, pColumn = DRAPPTCD_col, siNumIdx = (short) DRAPPTCD_idx.Count, siPrimaryIdx = 0, pIndex = DRAPPTCD_idx};
      }
   }
}
