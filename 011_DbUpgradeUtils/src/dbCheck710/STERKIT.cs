/*
 * Describes the STERKIT table as fixed data: four columns, three indexes, and a header tying them
 * together. The constructor builds the lists before the header that holds them, and GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
public class STERKIT
{
  public List<stHdrOO4Ocol> STERKIT_col { get; set; }
	public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
	public stHdrOO4Otbl STERKIT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return STERKIT_tab;
	}
	
	public STERKIT()
	{
		STERKIT_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
			new stHdrOO4Ocol { siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 },
			new stHdrOO4Ocol { siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
		};

		// The primary index is listed last. lKeyLen for Kit and OuterBarCode is 33 = 31+2, and for
		// the primary it is 43 = (8+2) + (31+2).
		STERKIT_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new Int16[] { 2 } },
			new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new Int16[] { 3 } },
			new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new Int16[] { 1, 2 } },
		};

		// siPrimaryIdx 2 is the zero-based position of STERKIT_PRIMARY, so it must change if the
		// index list is reordered. lRecSize 86 is 84 plus two.
		STERKIT_tab = new stHdrOO4Otbl { szTableName = "STERKIT", siNumCol = 4, lRecSize = 86, lBufSize = 98, pColumn = STERKIT_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = STERKIT_idx };
	}
}
}
