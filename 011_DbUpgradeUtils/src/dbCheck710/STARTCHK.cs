/*
 * Describes the STARTCHK table as fixed in-memory data: six columns with byte positions, two
 * indexes, and a table header that links both lists. The constructor fills columns, then indexes,
 * then the header, because the header takes both lists. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
public class STARTCHK
{
  public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
	public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
	public stHdrOO4Otbl STARTCHK_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return STARTCHK_tab;
	}
	
	public STARTCHK()
	{
		// Each column ends two bytes before the next one begins, and lMaxLen equals lEndPos minus
		// lBegPos. For example, Provider spans 30 to 41, which gives 11.
		STARTCHK_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol { siColId = 1, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
			new stHdrOO4Ocol { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
		};

		STARTCHK_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex { szTableName = "STARTCHK", siIdxId = 1, szName = "STARTCHK_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 3 } },
			new stHdrOO4Oindex { szTableName = "STARTCHK", siIdxId = 2, szName = "STARTCHK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } },
		};

		// lRecSize 63 is the last lEndPos, 61, plus two. siPrimaryIdx 1 is the zero-based list
		// position of STARTCHK_PRIMARY, not its siIdxId of 2.
		STARTCHK_tab = new stHdrOO4Otbl { szTableName = "STARTCHK", siNumCol = 6, lRecSize = 63, lBufSize = 90, pColumn = STARTCHK_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = STARTCHK_idx };
	}
}
}
