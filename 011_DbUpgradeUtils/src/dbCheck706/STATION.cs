/*
 * Gives the STATION table layout: nine columns, two of them wide type 1 columns, and one primary
 * index on StationId. The constructor ties both lists together in the table entry that
 * GetTableDefn returns.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STATION dBase table object wrapper.
  /// </summary>
  public class STATION  
  {
#region Column Properties Name
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STATION_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STATION_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STATION_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STATION_tab; }
#endregion	

     
	public STATION()
	{
	// Type 1 columns take lPrec plus one byte, so Terminal, with lPrec 128, has lMaxLen 129 and
	// spans 20–149; EnvVariable then starts at 151 after the 2-byte gap. Type 2 and type 12
	// columns take 8 bytes whatever their lPrec.
	STATION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "RegDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "EnvVariable", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 5, szName = "LastLogDate", siType = 12, lPrec = 1, lBegPos = 282, lEndPos = 290, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 7, szName = "Version", siType = 2, lPrec = 10, lBegPos = 302, lEndPos = 310, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 9, szName = "BuildNumber", siType = 2, lPrec = 10, lBegPos = 322, lEndPos = 330, lMaxLen = 8 }
		};

	STATION_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// lKeyLen 10 is StationId's 8 bytes plus its 2-byte gap, and siColIdxId refers to the column
	// by siColId, which starts at 1, not by list position.
	STATION_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STATION", siIdxId = 1, szName = "STATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1  } } );

	// lRecSize 332 is BuildNumber's lEndPos 330 plus 2. A wider column needs every later lBegPos,
	// lEndPos and this size moved by the same amount.
	STATION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STATION", siNumCol = 9, lRecSize = 332, lBufSize = 370, pColumn = STATION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATION_idx};
	}

  }
}
