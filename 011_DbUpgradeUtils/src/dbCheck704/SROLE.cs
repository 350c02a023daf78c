/*
 * Defines the SROLE table: ten columns, among them a RIGHTS column of siType 113 and a
 * 4000-character Comment, plus two indexes. These are built in the constructor and returned from
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class SROLE
	{
		public List<stHdrOO4Ocol> SROLE_col { get; set; }
		public List<stHdrOO4Oindex> SROLE_idx { get; set; }
		public stHdrOO4Otbl SROLE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return SROLE_tab; }

		public SROLE()
		{
			// RIGHTS has lPrec 1 yet lMaxLen 484, so its span of 83 to 567 comes from lMaxLen
			// rather than lPrec. Comment then starts at 569 and ends at 569 + 4001 = 4570.
			SROLE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }, new stHdrOO4Ocol() { siColId = 3, szName = "IsAdmin", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "DefaultRights", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "CanLogonAsUser", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "RIGHTS", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 }, new stHdrOO4Ocol() { siColId = 8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 569, lEndPos = 4570, lMaxLen = 4001 }, new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4572, lEndPos = 4580, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 10, szName = "PAdminAccess", siType = 2, lPrec = 5, lBegPos = 4582, lEndPos = 4590, lMaxLen = 8 } };
			List<stHdrOO4Oindex> Indexarray = new List<stHdrOO4Oindex>();
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SROLE", siIdxId = 1, szName = "SROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// This entry is marked unique but names no columns. As a result, siFldsInKey and
			// lKeyLen are 0 and its key column array is empty, in line with the key-length rule
			// used for the other indexes.
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SROLE", siIdxId = 2, szName = "SYS_IL0000035258C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
			SROLE_idx = Indexarray;
			// lRecSize 4592 is PAdminAccess's end, 4590, plus two. siNumIdx 2 counts the
			// column-less entry as well.
			SROLE_tab = new stHdrOO4Otbl() { szTableName = "SROLE", siNumCol = 10, lRecSize = 4592, lBufSize = 4634, pColumn = SROLE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SROLE_idx };
		}
	}
}
