/*
 * Describes the STATION table in memory: nine columns, two of them 129-byte siType 1 columns, and
 * one primary index on StationId, combined into the table entry that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System;
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STATION
{

	public List<stHdrOO4Ocol> STATION_col { get; set; }

	public List<stHdrOO4Oindex> STATION_idx { get; set; }

	/// <summary>
	/// The constructor sets this last, after both lists exist.
	/// </summary>
	public stHdrOO4Otbl STATION_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STATION_tab;
	}

	public STATION()
	{
		// After the two wide columns, start positions no longer fall on a 10-byte stride; for
		// example, LastLogDate begins at 282.
		this.STATION_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// The siType 1 columns Terminal and EnvVariable take lMaxLen lPrec + 1 = 129.
				// Terminal spans 20 to 149, and EnvVariable starts after the 2-byte gap, at 151.
				siColId = (short)(1L),
				szName = "StationId",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "RegDate",
				siType = (short)(12L),
				lPrec = 1L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Terminal",
				siType = (short)(1L),
				lPrec = 128L,
				lBegPos = 20L,
				lEndPos = 149L,
				lMaxLen = 129L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "EnvVariable",
				siType = (short)(1L),
				lPrec = 128L,
				lBegPos = 151L,
				lEndPos = 280L,
				lMaxLen = 129L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "LastLogDate",
				siType = (short)(12L),
				lPrec = 1L,
				lBegPos = 282L,
				lEndPos = 290L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "Deleted",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 292L,
				lEndPos = 300L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(7L),
				szName = "Version",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 302L,
				lEndPos = 310L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(8L),
				szName = "Inactive",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 312L,
				lEndPos = 320L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(9L),
				szName = "BuildNumber",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 322L,
				lEndPos = 330L,
				lMaxLen = 8L
			}
		};
		this.STATION_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// This is a single-column primary key on StationId. lKeyLen 10 is its lMaxLen 8
				// plus 2.
				szTableName = "STATION",
				siIdxId = (short)(1L),
				szName = "STATION_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(1L),
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					1
				}
			}
		};
		// lRecSize 332 is BuildNumber's lEndPos 330 plus 2. The counts and sizes here are
		// literals, not computed from the lists, so a changed column list leaves them as they are.
		this.STATION_tab = new stHdrOO4Otbl()
		{
			szTableName = "STATION",
			siNumCol = (short)(9L),
			lRecSize = 332L,
			lBufSize = 370L,
			pColumn = this.STATION_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STATION_idx
		};
	}
}
}
