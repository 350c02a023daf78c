/*
 * Describes the STATUS table in memory: fourteen columns and one primary index over Type and
 * Status, placed in the table entry that GetTableDefn returns. The columns mix siType 2 columns of
 * lMaxLen 8 with siType 96 columns whose lMaxLen is lPrec plus one. Byte positions run back to
 * back with a 2-byte gap, so changing one column's width moves every later column.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System;
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STATUS
{

	public List<stHdrOO4Ocol> STATUS_col { get; set; }

	public List<stHdrOO4Oindex> STATUS_idx { get; set; }

	public stHdrOO4Otbl STATUS_tab { get; set; }

	/// <summary>
	/// Does no work beyond returning STATUS_tab; the definition is built once, in the constructor.
	/// </summary>
	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STATUS_tab;
	}

	public STATUS()
	{
		// The last three columns, Recall, RecallStatus and RecallType, are 7 bytes wide like
		// Status and end at 139, 148 and 157.
		this.STATUS_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// Type takes 0 to 8. Status, siType 96 with lPrec 6, is 7 bytes wide, which is why
				// Description starts at 19 instead of 20.
				siColId = (short)(1L),
				szName = "Type",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "Status",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 10L,
				lEndPos = 17L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Description",
				siType = (short)(96L),
				lPrec = 30L,
				lBegPos = 19L,
				lEndPos = 50L,
				lMaxLen = 31L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "Default",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 52L,
				lEndPos = 60L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "DefaultOther",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 62L,
				lEndPos = 70L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "Submit",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 72L,
				lEndPos = 80L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(7L),
				szName = "Color",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 82L,
				lEndPos = 90L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(8L),
				szName = "MakeInactive",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 92L,
				lEndPos = 100L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(9L),
				szName = "BkgColor",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 102L,
				lEndPos = 110L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(10L),
				szName = "Inactive",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 112L,
				lEndPos = 120L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(11L),
				szName = "ReactivateRecall",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 122L,
				lEndPos = 130L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(12L),
				szName = "Recall",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 132L,
				lEndPos = 139L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(13L),
				szName = "RecallStatus",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 141L,
				lEndPos = 148L,
				lMaxLen = 7L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(14L),
				szName = "RecallType",
				siType = (short)(96L),
				lPrec = 6L,
				lBegPos = 150L,
				lEndPos = 157L,
				lMaxLen = 7L
			}
		};
		this.STATUS_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// lKeyLen 19 is Type's (8 + 2) plus Status's (7 + 2). The key order follows
				// siColIdxId, with Type before Status.
				szTableName = "STATUS",
				siIdxId = (short)(1L),
				szName = "STATUS_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(2L),
				lKeyLen = 19L,
				siColIdxId = new short[]
				{
					1,
					2
				}
			}
		};
		// lRecSize 159 is RecallType's lEndPos 157 plus 2, and siNumCol 14 matches the list above.
		// Both are literals kept in step by hand.
		this.STATUS_tab = new stHdrOO4Otbl()
		{
			szTableName = "STATUS",
			siNumCol = (short)(14L),
			lRecSize = 159L,
			lBufSize = 222L,
			pColumn = this.STATUS_col,
			siNumIdx = (short)(1L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STATUS_idx
		};
	}
}
}
