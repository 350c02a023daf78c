/*
 * Describes the PCACCESS table for the schema check: four eight-byte columns, two indexes, and a
 * header built from both lists once they are filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PCACCESS
	{
		public List<dbCheckShared.stHdrOO4Ocol> PCACCESS_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PCACCESS_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PCACCESS_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PCACCESS_tab;
		}

		public PCACCESS()
		{
			PCACCESS_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// The primary key spans PCView, RecType and SLevel. At ten bytes per eight-byte
			// column, that gives lKeyLen 30.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PCACCESS", siIdxId = 1, szName = "PCACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
			// This second index leaves out RecType, so its key is columns 1 and 3 and is 20 bytes
			// long.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PCACCESS", siIdxId = 2, szName = "PCACCESS_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
			PCACCESS_idx = indexList;
			// siPrimaryIdx is 0 because the primary index is first in the list. lRecSize 40 is
			// Access's lEndPos of 38 plus two.
			PCACCESS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PCACCESS", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PCACCESS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PCACCESS_idx };

		}
	}
}
