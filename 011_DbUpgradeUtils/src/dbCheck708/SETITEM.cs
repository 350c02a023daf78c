/*
 * Defines the SETITEM table layout, three columns and two indexes, for GetTableDefn to hand out.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	public class SETITEM
	{
		public List<stHdrOO4Ocol> SETITEM_col { get; set; }
		public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
		public stHdrOO4Otbl SETITEM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return SETITEM_tab;
		}

		public SETITEM()
		{
			SETITEM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				new stHdrOO4Ocol{siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
				new stHdrOO4Ocol{siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8}
			};
			// Both indexes start with SetCode: the unique primary index pairs it with StageCode,
			// (7+2)+(7+2) = 18, and the non-unique second index pairs it with Order, (7+2)+(8+2) =
			// 19.
			SETITEM_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex{szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[]{1, 2} },
				new stHdrOO4Oindex{szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 3} }
			};
			// siPrimaryIdx is 0, while the primary index has siIdxId 1 and sits first in the list,
			// so the value reads as a list position rather than an id.
			SETITEM_tab = new stHdrOO4Otbl{szTableName = "SETITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = SETITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SETITEM_idx };
		}
	}
}
