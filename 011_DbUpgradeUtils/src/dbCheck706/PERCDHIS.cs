/*
 * Describes the PERCDHIS table: twelve columns, three of them text columns, two indexes, and the
 * header that joins them. Its columns match those of PERCODIS below with a leading PerCdHis column
 * added. Each shared column therefore sits ten bytes later than in PERCODIS: PerCondDis starts at
 * 10 instead of 0, and SiteRestricted starts at 106 instead of 96.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PERCDHIS
	{
		public List<dbCheckShared.stHdrOO4Ocol> PERCDHIS_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PERCDHIS_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PERCDHIS_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PERCDHIS_tab;
		}

		public PERCDHIS()
		{
			// The text columns have lMaxLen one above lPrec; for example, Provider with lPrec 10
			// spans 24 to 35. Because ProdType is only two bytes (20 to 22), Provider starts at 24
			// rather than at a multiple of ten, and every later position follows from that offset.
			PERCDHIS_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PerCdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 }, new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11 }, new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 }, new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Section", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// This is a non-unique lookup on PerCondDis (siColId 2), and it is listed before the
			// primary index.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERCDHIS", siIdxId = 1, szName = "PERCDHIS_PERCONDDIS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERCDHIS", siIdxId = 2, szName = "PERCDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			PERCDHIS_idx = indexList;
			// siPrimaryIdx is 1 because PERCDHIS_PRIMARY is the second list entry. lRecSize 116 is
			// SiteRestricted's lEndPos of 114 plus two.
			PERCDHIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PERCDHIS", siNumCol = 12, lRecSize = 116, lBufSize = 170, pColumn = PERCDHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PERCDHIS_idx };

		}
	}
}
