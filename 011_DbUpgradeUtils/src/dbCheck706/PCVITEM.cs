/*
 * Describes the PCVITEM table: two eight-byte columns, both of which form its only index, and the
 * header that links the column and index lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PCVITEM
	{
		public List<dbCheckShared.stHdrOO4Ocol> PCVITEM_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PCVITEM_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PCVITEM_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PCVITEM_tab;
		}

		public PCVITEM()
		{
			PCVITEM_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// Both columns make up the primary key, so lKeyLen is 2 × 10 = 20 and every column of
			// a row is part of the key.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PCVITEM", siIdxId = 1, szName = "PCVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			PCVITEM_idx = indexList;
			// lRecSize 20 is RecType's lEndPos of 18 plus two. siNumCol and siNumIdx must stay
			// equal to the counts of the two lists.
			PCVITEM_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PCVITEM", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = PCVITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVITEM_idx };

		}
	}
}
