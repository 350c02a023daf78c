/*
 * Describes the STARTTRX table as fixed data: seven columns with byte offsets, three indexes, and
 * a header that holds both lists. The constructor must build the column and index lists before the
 * header, since the header refers to them. GetTableDefn returns the header built then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
public class STARTTRX
{
  public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
	public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
	public stHdrOO4Otbl STARTTRX_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return STARTTRX_tab;
	}
	
	public STARTTRX()
	{
		// Type and Treatment have lPrec 5 and the other siType 2 columns have 10. All of them
		// still take eight bytes at ten-byte steps.
		STARTTRX_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol { siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
		};

		// STARTTRX_TRXKEY keys on siColId 3, 4 and 5 (Type, Id, Treatment). Its lKeyLen 30, like
		// every key here, is the sum of each key column's lMaxLen plus two: 10+10+10.
		STARTTRX_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } },
			new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2 } },
			new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[] { 3, 4, 5 } },
		};

		// siPrimaryIdx 0 is the first list entry, STARTTRX_PRIMARY. lRecSize 70 is Procedure's
		// lEndPos 68 plus two.
		STARTTRX_tab = new stHdrOO4Otbl { szTableName = "STARTTRX", siNumCol = 7, lRecSize = 70, lBufSize = 102, pColumn = STARTTRX_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = STARTTRX_idx };
	}
}
}
