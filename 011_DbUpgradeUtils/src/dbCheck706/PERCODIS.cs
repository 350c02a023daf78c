/*
 * Describes the PERCODIS table: eleven columns, three of them text columns, a primary index on
 * PerCondDis, and a second index over four columns. The constructor builds the column list and the
 * index list first, and then the header that refers to both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PERCODIS
	{
		public List<dbCheckShared.stHdrOO4Ocol> PERCODIS_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PERCODIS_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PERCODIS_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PERCODIS_tab;
		}

		public PERCODIS()
		{
			// Positions keep the two-byte gap between columns. After the two-byte ProdType (10 to
			// 12), Provider starts at 14, PerCond at 27, and the eight-byte columns from Section
			// onward begin at 36, 46, 56 and so on.
			PERCODIS_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 }, new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 }, new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Section", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERCODIS", siIdxId = 1, szName = "PERCODIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// This is a non-unique four-column key on ProdType, Provider, PerCond and Section.
			// lKeyLen adds each column's lMaxLen plus two: 4 + 13 + 9 + 10 = 36.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERCODIS", siIdxId = 2, szName = "PERCODIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 36, siColIdxId = new short[] { 2, 3, 4, 5 } });
			PERCODIS_idx = indexList;
			// siPrimaryIdx 0 matches the primary index being first in this list, unlike in
			// PERCDHIS. lRecSize 106 is SiteRestricted's lEndPos of 104 plus two.
			PERCODIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PERCODIS", siNumCol = 11, lRecSize = 106, lBufSize = 154, pColumn = PERCODIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERCODIS_idx };

		}
	}
}
