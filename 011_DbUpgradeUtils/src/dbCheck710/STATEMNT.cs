/*
 * Describes the STATEMNT table as fixed data: twelve columns, one composite primary index, and a
 * header that joins them. The constructor fills the column list, then the index list, then the
 * header that takes both, and GetTableDefn returns that header. Every column here is eight bytes
 * wide.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
public class STATEMNT
{
  public List<stHdrOO4Ocol> STATEMNT_col { get; set; }
	public List<stHdrOO4Oindex> STATEMNT_idx { get; set; }
	public stHdrOO4Otbl STATEMNT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return STATEMNT_tab;
	}
	
	public STATEMNT()
	{
		// The columns step by ten bytes from 0 to 110, each eight bytes long. Amount, Amount1 and
		// Amount2 have lPrec 0, while the other siType 2 columns use 5 or 10.
		STATEMNT_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 8, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 9, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 10, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 11, szName = "Amount1", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 12, szName = "Amount2", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
		};

		// The one index spans Id and ItemId (siColId 1 and 2) and has siUnique set on that pair.
		// lKeyLen 20 = (8+2) + (8+2).
		STATEMNT_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex { szTableName = "STATEMNT", siIdxId = 1, szName = "STATEMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } },
		};

		// siNumCol 12 and siNumIdx 1 equal the list counts and need to stay that way. lRecSize 120
		// is the last lEndPos, 118, plus two.
		STATEMNT_tab = new stHdrOO4Otbl { szTableName = "STATEMNT", siNumCol = 12, lRecSize = 120, lBufSize = 186, pColumn = STATEMNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATEMNT_idx };
	}
}

}
