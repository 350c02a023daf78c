/*
 * Defines the DMSGSENT table as eleven columns, two index entries and a header, all filled in by
 * the constructor and returned by GetTableDefn. Most of its 16899-byte record is taken by the four
 * columns with lPrec 4000.
 */
using System;
using System.Collections.Generic;
using System.Web;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
   public class DMSGSENT
   {
      public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
      public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
      public stHdrOO4Otbl DMSGSENT_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn()
      {
         return DMSGSENT_tab;
      }
      public DMSGSENT()
      {

		   // siType 1 columns also take lPrec plus 1, so 4000 gives 4001. ATTACH has lMaxLen 484
		   // with lPrec 1, so its span from 12132 to 12616 is set by lMaxLen, not lPrec.
		   DMSGSENT_col = new List<stHdrOO4Ocol>() {
			   new stHdrOO4Ocol() { siColId = 1, szName = "DMsgId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 3, szName = "FromAddr", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101},
			   new stHdrOO4Ocol() { siColId = 4, szName = "ToAddr", siType = 1, lPrec = 4000, lBegPos = 123, lEndPos = 4124, lMaxLen = 4001},
			   new stHdrOO4Ocol() { siColId = 5, szName = "Subject", siType = 1, lPrec = 4000, lBegPos = 4126, lEndPos = 8127, lMaxLen = 4001},
			   new stHdrOO4Ocol() { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 8129, lEndPos = 12130, lMaxLen = 4001},
			   new stHdrOO4Ocol() { siColId = 7, szName = "ATTACH", siType = 112, lPrec = 1, lBegPos = 12132, lEndPos = 12616, lMaxLen = 484},
			   new stHdrOO4Ocol() { siColId = 8, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 12618, lEndPos = 12626, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 12628, lEndPos = 12636, lMaxLen = 8},
			   new stHdrOO4Ocol() { siColId = 10, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 12638, lEndPos = 12894, lMaxLen = 256},
			   new stHdrOO4Ocol() { siColId = 11, szName = "MsgStatus", siType = 1, lPrec = 4000, lBegPos = 12896, lEndPos = 16897, lMaxLen = 4001},
		   };

		   List<stHdrOO4Oindex> lIndex = new List<stHdrOO4Oindex>();
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DMSGSENT", siIdxId = 1, szName = "DMSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
		   // This second entry names no columns: siColIdxId is empty and siFldsInKey and lKeyLen
		   // are 0, yet siUnique is 1.
		   lIndex.Add(new stHdrOO4Oindex() { szTableName = "DMSGSENT", siIdxId = 2, szName = "SYS_IL0000035095C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  }});
		   DMSGSENT_idx = lIndex;

		   // siNumIdx counts both entries, the keyless one included, so it is 2.
		   DMSGSENT_tab = new stHdrOO4Otbl() {szTableName = "DMSGSENT", siNumCol = (short) DMSGSENT_col.Count, lRecSize = 16899, lBufSize = 16922, pColumn = DMSGSENT_col, siNumIdx = (short) DMSGSENT_idx.Count, siPrimaryIdx = 0, pIndex = DMSGSENT_idx};
      }
   }
}
