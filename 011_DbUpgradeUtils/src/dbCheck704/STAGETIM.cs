/*
 * Describes the STAGETIM table in memory: three columns and one primary index whose key joins
 * Stage and ProvType, gathered into a table entry that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STAGETIM
{

	public List<stHdrOO4Ocol> STAGETIM_col { get; set; }

	public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }

	public stHdrOO4Otbl STAGETIM_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STAGETIM_tab;
	}

	public STAGETIM()
	{
		this.STAGETIM_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// ProvType's lPrec 1 goes with an lMaxLen of 2, so it spans 9 to 11 and Minutes
				// begins after the 2-byte gap, at 13.
				siColId = (short)(1L),
				szName = "Stage",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 0L,
				lEndPos = 7L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "ProvType",
				siType = (short)(96L),
				lPrec = 1L,
				lBegPos = 9L,
				lEndPos = 11L,
				lMaxLen = 2L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Minutes",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 13L,
				lEndPos = 21L,
				lMaxLen = 8L
			}
		};
		this.STAGETIM_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// This is a two-part key. lKeyLen 13 is (7 + 2) for Stage plus (2 + 2) for
				// ProvType.
				szTableName = "STAGETIM",
				siIdxId = (short)(1L),
				szName = "STAGETIM_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(2L),
				lKeyLen = 13L,
				siColIdxId = new short[]
				{
					1,
					2
				}
			}
		};
		// lRecSize 23 is Minutes' lEndPos 21 plus 2. siNumCol and siNumIdx are written out by hand
		// and only match the lists while they are edited together.
		this.STAGETIM_tab = new stHdrOO4Otbl()
		{
			szTableName = "STAGETIM",
			siNumCol = (short)(3L),
			lRecSize = 23L,
			lBufSize = 26L,
			pColumn = this.STAGETIM_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STAGETIM_idx
		};
	}
}
}
