/*
 * Builds a fixed in-memory description of the STAGE table: six columns with their byte positions,
 * one primary index on Code, and a table entry that holds the counts, the sizes and both lists.
 * GetTableDefn hands that entry back.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STAGE
{

	public List<stHdrOO4Ocol> STAGE_col { get; set; }

	public List<stHdrOO4Oindex> STAGE_idx { get; set; }

	public stHdrOO4Otbl STAGE_tab { get; set; }

	/// <summary>
	/// Returns the current STAGE_tab, which a caller may have replaced through its public setter.
	/// </summary>
	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STAGE_tab;
	}

	public STAGE()
	{
		this.STAGE_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// Each column starts two bytes after the previous one ends. Code spans 0 to 7
				// (lMaxLen 7), so Description starts at 9.
				siColId = (short)(1L),
				szName = "Code",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 0L,
				lEndPos = 7L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "Description",
				siType = (short)(96L),
				lPrec = 30L,
				lBegPos = 9L,
				lEndPos = 40L,
				lMaxLen = 31L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "DefaultUnits",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 42L,
				lEndPos = 50L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "HasAppoint",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 52L,
				lEndPos = 60L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "DefaultMinutes",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 62L,
				lEndPos = 70L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "BkgColor",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 72L,
				lEndPos = 80L,
				lMaxLen = 8L
			}
		};
		this.STAGE_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// lKeyLen 9 is Code's lMaxLen 7 plus that same 2. siColIdxId holds siColId
				// numbers, not list positions.
				szTableName = "STAGE",
				siIdxId = (short)(1L),
				szName = "STAGE_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(1L),
				lKeyLen = 9L,
				siColIdxId = new short[]
				{
					1
				}
			}
		};
		// This must be built last because it reads both lists, which would still be null earlier.
		// lRecSize 82 is the last lEndPos, 80, plus 2.
		this.STAGE_tab = new stHdrOO4Otbl()
		{
			szTableName = "STAGE",
			siNumCol = (short)(6L),
			lRecSize = 82L,
			lBufSize = 106L,
			pColumn = this.STAGE_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STAGE_idx
		};
	}
}
}
