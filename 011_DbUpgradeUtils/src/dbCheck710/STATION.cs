/*
 * Describes the STATION table as fixed data: nine columns, a single primary index, and a header
 * that holds both lists. The constructor builds the lists before the header that refers to them.
 * GetTableDefn returns that header unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
public class STATION
{
  public List<stHdrOO4Ocol> STATION_col { get; set; }
	public List<stHdrOO4Oindex> STATION_idx { get; set; }
	public stHdrOO4Otbl STATION_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return STATION_tab;
	}
	
	public STATION()
	{
		// Terminal and EnvVariable have lPrec 128 and lMaxLen 129. That is one more than lPrec, as
		// for every siType 1 or 96 column in these tables. Because of them, later columns start at
		// 151 and 282.
		STATION_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 2, szName = "RegDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 3, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 },
			new stHdrOO4Ocol { siColId = 4, szName = "EnvVariable", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 },
			new stHdrOO4Ocol { siColId = 5, szName = "LastLogDate", siType = 12, lPrec = 1, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 7, szName = "Version", siType = 2, lPrec = 10, lBegPos = 302, lEndPos = 310, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 },
			new stHdrOO4Ocol { siColId = 9, szName = "BuildNumber", siType = 2, lPrec = 10, lBegPos = 322, lEndPos = 330, lMaxLen = 8 },
		};

		// The primary index keys on StationId alone. lKeyLen 10 is its lMaxLen 8 plus two.
		STATION_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex { szTableName = "STATION", siIdxId = 1, szName = "STATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } },
		};

		// lRecSize 332 is BuildNumber's lEndPos 330 plus two. lBufSize 370 is set as a literal and
		// is not derived from the columns.
		STATION_tab = new stHdrOO4Otbl { szTableName = "STATION", siNumCol = 9, lRecSize = 332, lBufSize = 370, pColumn = STATION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATION_idx };
	}
}
}
