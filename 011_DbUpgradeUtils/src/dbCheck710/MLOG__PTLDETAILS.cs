/*
 * Describes the MLOG$_PTLDETAILS table: seven columns laid out in a record of size 554, a single
 * non-unique index on XID$$, and a table header built last from both lists and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class MLOG__PTLDETAILS
    {
		public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
		public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }

		public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return MLOG__PTLDETAILS_tab;
		}

		public MLOG__PTLDETAILS() 
		{
			// CHANGE_VECTOR$$ has siType 0 and XID$$ has lPrec 0, yet both take the usual slots:
			// 256 and 8, each starting 2 after the previous column ends.
			MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 2, szName = "M_ROW$$", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }
     , new stHdrOO4Ocol() { siColId = 3, szName = "SNAPTIME$$", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 4, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 278, lEndPos = 280, lMaxLen = 2 }
     , new stHdrOO4Ocol() { siColId = 5, szName = "OLD_NEW$$", siType = 1, lPrec = 1, lBegPos = 282, lEndPos = 284, lMaxLen = 2 }
     , new stHdrOO4Ocol() { siColId = 6, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 286, lEndPos = 542, lMaxLen = 256 }
     , new stHdrOO4Ocol() { siColId = 7, szName = "XID$$", siType = 2, lPrec = 0, lBegPos = 544, lEndPos = 552, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> MLOG__PTLDETAILS_IDX = new List<stHdrOO4Oindex> ();
			// szTableName is "MLOG$_PTLDETAILS", and the class name has "__" there because '$'
			// cannot appear in a C# identifier. The key on XID$$ has lKeyLen 8 + 2 = 10.
			MLOG__PTLDETAILS_IDX.Add (new stHdrOO4Oindex { szTableName = "MLOG$_PTLDETAILS", siIdxId = 1, szName = "I_MLOG$_PTLDETAILS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 7 }, lKeyLen = 10 });
			MLOG__PTLDETAILS_idx = MLOG__PTLDETAILS_IDX;
			// lRecSize 554 is XID$$'s lEndPos of 552 plus 2.
			MLOG__PTLDETAILS_tab = new stHdrOO4Otbl () {szTableName = "MLOG$_PTLDETAILS", siNumCol = 7, lRecSize = 554, lBufSize = 570, pColumn = MLOG__PTLDETAILS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MLOG__PTLDETAILS_idx};
		}
	}
}
