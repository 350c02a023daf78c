/*
 * Describes the STATEMNT table in memory: twelve columns, each eight bytes wide, and one primary
 * index over Id and ItemId, wrapped in the table entry that GetTableDefn returns. The layout is
 * fully regular, so each column starts at ten times (siColId minus one); for example, Amount with
 * siColId 10 starts at 90.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STATEMNT
{

	public List<stHdrOO4Ocol> STATEMNT_col { get; set; }

	public List<stHdrOO4Oindex> STATEMNT_idx { get; set; }

	public stHdrOO4Otbl STATEMNT_tab { get; set; }

	/// <summary>
	/// Returns the current STATEMNT_tab. The constructor sets it, but the public setter can replace
	/// it later.
	/// </summary>
	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STATEMNT_tab;
	}

	public STATEMNT()
	{
		this.STATEMNT_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// Every column has lMaxLen 8, whether its siType is 2 or 12. Date, the one siType
				// 12 column, spans 30 to 38. The three Amount columns carry lPrec 0 rather than 10
				// or 5.
				siColId = (short)(1L),
				szName = "Id",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "ItemId",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Patient",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 20L,
				lEndPos = 28L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "Date",
				siType = (short)(12L),
				lPrec = 1L,
				lBegPos = 30L,
				lEndPos = 38L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "TrxType",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 40L,
				lEndPos = 48L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "TrxId",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 50L,
				lEndPos = 58L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(7L),
				szName = "TrxTreatment",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 60L,
				lEndPos = 68L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(8L),
				szName = "PlanId",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 70L,
				lEndPos = 78L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(9L),
				szName = "PlanItem",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 80L,
				lEndPos = 88L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(10L),
				szName = "Amount",
				siType = (short)(2L),
				lPrec = 0L,
				lBegPos = 90L,
				lEndPos = 98L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(11L),
				szName = "Amount1",
				siType = (short)(2L),
				lPrec = 0L,
				lBegPos = 100L,
				lEndPos = 108L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(12L),
				szName = "Amount2",
				siType = (short)(2L),
				lPrec = 0L,
				lBegPos = 110L,
				lEndPos = 118L,
				lMaxLen = 8L
			}
		};
		this.STATEMNT_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// This is a two-part key on siColId 1 and 2, that is Id then ItemId. lKeyLen 20 is
				// two times (8 + 2).
				szTableName = "STATEMNT",
				siIdxId = (short)(1L),
				szName = "STATEMNT_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(2L),
				lKeyLen = 20L,
				siColIdxId = new short[]
				{
					1,
					2
				}
			}
		};
		// lRecSize 120 is the last column's lEndPos 118 plus its 2-byte gap. siNumCol 12 is
		// written out, not counted from the list.
		this.STATEMNT_tab = new stHdrOO4Otbl()
		{
			szTableName = "STATEMNT",
			siNumCol = (short)(12L),
			lRecSize = 120L,
			lBufSize = 186L,
			pColumn = this.STATEMNT_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STATEMNT_idx
		};
	}
}
}
