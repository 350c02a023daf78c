/*
 * Describes the PCVACC table: three eight-byte columns, a single primary index, and a header that
 * refers to both lists. The constructor fills them in that order, so the header never sees an
 * unset list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PCVACC
	{
		public List<dbCheckShared.stHdrOO4Ocol> PCVACC_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PCVACC_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PCVACC_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PCVACC_tab;
		}

		public PCVACC()
		{
			PCVACC_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// The two-column key covers PCView and SLevel, and 2 × 10 bytes gives lKeyLen 20.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PCVACC", siIdxId = 1, szName = "PCVACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			PCVACC_idx = indexList;
			// The record size of 30 is Access's lEndPos of 28 plus two. siPrimaryIdx 0 points at
			// the only entry in the index list.
			PCVACC_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PCVACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = PCVACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVACC_idx };

		}
	}
}
