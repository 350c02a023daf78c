/*
 * Describes the STERBAT table in memory: six columns and one primary index on SterBat, gathered
 * into the table entry that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System;
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STERBAT
{

	public List<stHdrOO4Ocol> STERBAT_col { get; set; }

	public List<stHdrOO4Oindex> STERBAT_idx { get; set; }

	public stHdrOO4Otbl STERBAT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STERBAT_tab;
	}

	public STERBAT()
	{
		// ExpiryDate is siType 12 with lPrec 1 and is still 8 bytes wide, like the siType 2
		// columns.
		this.STERBAT_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// BatchNumber is siType 1 with lPrec 12 and lMaxLen 13, spanning 29 to 42.
				// DispCode's 7-byte width before it is why it starts at 29 rather than 30.
				siColId = (short)(1L),
				szName = "SterBat",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "Type",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "DispCode",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 20L,
				lEndPos = 27L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "BatchNumber",
				siType = (short)(1L),
				lPrec = 12L,
				lBegPos = 29L,
				lEndPos = 42L,
				lMaxLen = 13L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "ExpiryDate",
				siType = (short)(12L),
				lPrec = 1L,
				lBegPos = 44L,
				lEndPos = 52L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "Audit",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 54L,
				lEndPos = 62L,
				lMaxLen = 8L
			}
		};
		this.STERBAT_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// lKeyLen 10 is SterBat's lMaxLen 8 plus the 2-byte gap used throughout.
				szTableName = "STERBAT",
				siIdxId = (short)(1L),
				szName = "STERBAT_PRIMARY",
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
		// This is built after both lists so that pColumn and pIndex receive them. lRecSize 64 is
		// Audit's lEndPos 62 plus 2.
		this.STERBAT_tab = new stHdrOO4Otbl()
		{
			szTableName = "STERBAT",
			siNumCol = (short)(6L),
			lRecSize = 64L,
			lBufSize = 82L,
			pColumn = this.STERBAT_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STERBAT_idx
		};
	}
}
}
