/*
 * Holds the PTEKGIT table schema as literal data: four columns, two indexes and a header that
 * references both lists, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;




namespace DbUpgradeUtils.dbCheck202401
{
	public class PTEKGIT
	{
		public List<stHdrOO4Ocol>	PTEKGIT_col	{ get; set; }
		public List<stHdrOO4Oindex> PTEKGIT_idx	{ get; set; }
		public stHdrOO4Otbl			PTEKGIT_tab	{ get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return PTEKGIT_tab; }

		public PTEKGIT()
		{
			// EKGDATA is the one wide column, 484 bytes from 30 to 514, so lRecSize is 514 + 2 =
			// 516, almost all of the record.
			PTEKGIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PtEKGIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "PtEKG", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "EKGDATA", siType = 113, lPrec = 1, lBegPos = 30, lEndPos = 514, lMaxLen = 484 }
			};

			var	indexes = new List<stHdrOO4Oindex>();
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTEKGIT", siIdxId = 1, szName = "PTEKGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Keys column 2, PtEKG, which has the same name as PTEKG's primary key column.
			// siUnique 0 marks this index as non-unique.
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTEKGIT", siIdxId = 2, szName = "PTEKGIT_PTEKGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

			PTEKGIT_idx = indexes;

			// The primary index is first in the list, so siPrimaryIdx is 0.
			PTEKGIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "PTEKGIT",
				siNumCol = 4,
				lRecSize = 516,
				lBufSize = 534,
				pColumn = PTEKGIT_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = PTEKGIT_idx,
			};
		}
	}
}
