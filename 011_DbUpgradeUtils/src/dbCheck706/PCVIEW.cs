/*
 * Describes the PCVIEW table: two eight-byte columns plus one text column, one primary index on
 * PCView, and a header that links the column and index lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PCVIEW
	{
		public List<dbCheckShared.stHdrOO4Ocol> PCVIEW_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PCVIEW_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PCVIEW_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PCVIEW_tab;
		}

		public PCVIEW()
		{
			// Description has lPrec 30 and lMaxLen 31, so it runs from 20 to 51. The record then
			// ends at 53, the value set in lRecSize below.
			PCVIEW_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// The key is PCView alone, which takes ten bytes for its eight-byte column.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PCVIEW", siIdxId = 1, szName = "PCVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			PCVIEW_idx = indexList;
			PCVIEW_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PCVIEW", siNumCol = 3, lRecSize = 53, lBufSize = 62, pColumn = PCVIEW_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVIEW_idx };

		}
	}
}
