/*
 * Describes the STARTTRX table in memory: seven columns, a primary index on StartTrx, an index on
 * StartChk and a three-part index over Type, Id and Treatment, all held in the table entry that
 * GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System;
	using System.Collections.Generic;
	
	using DbUpgradeUtils.dbCheckShared;
public class STARTTRX
{

	public List<stHdrOO4Ocol> STARTTRX_col { get; set; }

	public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }

	public stHdrOO4Otbl STARTTRX_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return this.STARTTRX_tab;
	}

	public STARTTRX()
	{
		this.STARTTRX_col = new List<stHdrOO4Ocol>()
		{
			new stHdrOO4Ocol()
			{
				// Six columns are siType 2 with lMaxLen 8 on a 10-byte stride. The last,
				// Procedure, is siType 96 with lPrec 7 and the same lMaxLen of 8, ending at 68.
				siColId = (short)(1L),
				szName = "StartTrx",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(2L),
				szName = "StartChk",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(3L),
				szName = "Type",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 20L,
				lEndPos = 28L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(4L),
				szName = "Id",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 30L,
				lEndPos = 38L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(5L),
				szName = "Treatment",
				siType = (short)(2L),
				lPrec = 5L,
				lBegPos = 40L,
				lEndPos = 48L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(6L),
				szName = "OrigRecNo",
				siType = (short)(2L),
				lPrec = 10L,
				lBegPos = 50L,
				lEndPos = 58L,
				lMaxLen = 8L
			},
			new stHdrOO4Ocol()
			{
				siColId = (short)(7L),
				szName = "Procedure",
				siType = (short)(96L),
				lPrec = 7L,
				lBegPos = 60L,
				lEndPos = 68L,
				lMaxLen = 8L
			}
		};
		// Of the three indexes, only the first sets the primary and unique flags. siColIdxId holds
		// siColId numbers, so STARTTRX_TRXKEY's {3, 4, 5} means Type, Id and Treatment, and its
		// lKeyLen of 30 is three times (8 + 2).
		this.STARTTRX_idx = new List<stHdrOO4Oindex>()
		{
			new stHdrOO4Oindex()
			{
				// The primary index is first in the list, which is why siPrimaryIdx below is 0.
				szTableName = "STARTTRX",
				siIdxId = (short)(1L),
				szName = "STARTTRX_PRIMARY",
				siPrimary = (short)(1L),
				siUnique = (short)(1L),
				siFldsInKey = (short)(1L),
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					1
				}
			},
			new stHdrOO4Oindex()
			{
				szTableName = "STARTTRX",
				siIdxId = (short)(2L),
				szName = "STARTTRX_STARTCHK",
				siPrimary = (short)(0L),
				siUnique = (short)(0L),
				siFldsInKey = (short)(1L),
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					2
				}
			},
			new stHdrOO4Oindex()
			{
				szTableName = "STARTTRX",
				siIdxId = (short)(3L),
				szName = "STARTTRX_TRXKEY",
				siPrimary = (short)(0L),
				siUnique = (short)(0L),
				siFldsInKey = (short)(3L),
				lKeyLen = 30L,
				siColIdxId = new short[]
				{
					3,
					4,
					5
				}
			}
		};
		// lRecSize 70 is Procedure's lEndPos 68 plus 2. siNumIdx 3 repeats the index count by
		// hand.
		this.STARTTRX_tab = new stHdrOO4Otbl()
		{
			szTableName = "STARTTRX",
			siNumCol = (short)(7L),
			lRecSize = 70L,
			lBufSize = 102L,
			pColumn = this.STARTTRX_col,
			siNumIdx = (short)(3L),
			siPrimaryIdx = (short)(0L),
			pIndex = this.STARTTRX_idx
		};
	}
}
}
