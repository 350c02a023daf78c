/*
 * Describes the STARTCHK table in memory: six columns, an index on Appointment and a primary index
 * on StartChk, collected into one table entry that GetTableDefn returns. Here the primary index is
 * the second list entry, so siPrimaryIdx is 1 rather than 0.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STARTCHK
{

	public List<stHdrOO4Ocol> STARTCHK_col { get; set; }

	public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }

	public stHdrOO4Otbl STARTCHK_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STARTCHK_tab;
	}

	public STARTCHK()
	{
		this.STARTCHK_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// Provider is the only siType 96 column here. Its lMaxLen of 11 takes it to 41, so
				// AppUser and Audit sit three bytes later than the 10-byte stride of the first
				// columns would give.
				siColId = (short)(1L),
				szName = "StartChk",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "Patient",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Appointment",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 20L,
				lEndPos = 28L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "Provider",
				siType = (short)(96L),
				lPrec = 10L,
				lBegPos = 30L,
				lEndPos = 41L,
				lMaxLen = 11L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "AppUser",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 43L,
				lEndPos = 51L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "Audit",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 53L,
				lEndPos = 61L,
				lMaxLen = 8L
			}
		};
		this.STARTCHK_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// Both the primary and unique flags are 0 on this index, unlike STARTCHK_PRIMARY
				// below. lKeyLen 10 is Appointment's lMaxLen 8 plus 2.
				szTableName = "STARTCHK",
				siIdxId = (short)(1L),
				szName = "STARTCHK_APPOINTMENT",
				siPrimary = (short)(0L),
				siUnique = (short)(0L),
				siFldsInKey = (short)(1L),
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					3
				}
			},
			new stHdrOO4Oindex()
			{
				szTableName = "STARTCHK",
				siIdxId = (short)(2L),
				szName = "STARTCHK_PRIMARY",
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
		// siPrimaryIdx 1 is the zero-based position of STARTCHK_PRIMARY in STARTCHK_idx, which is
		// its siIdxId 2 minus 1. Reordering the index list would make this point at the wrong
		// entry.
		this.STARTCHK_tab = new stHdrOO4Otbl()
		{
			szTableName = "STARTCHK",
			siNumCol = (short)(6L),
			lRecSize = 63L,
			lBufSize = 90L,
			pColumn = this.STARTCHK_col,
			siNumIdx = (short)(2L),
			siPrimaryIdx = (short)(1L),
			pIndex = this.STARTCHK_idx
		};
	}
}
}
