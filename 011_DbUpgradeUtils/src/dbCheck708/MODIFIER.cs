/*
 * Gives the MODIFIER table's fixed layout: two siType 96 columns, one primary key index on the
 * first of them, and a header that the constructor builds after both lists and GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class MODIFIER
	{
		public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
		public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
		public stHdrOO4Otbl MODIFIER_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.MODIFIER_tab;
        }

		public MODIFIER()
        {
			// Code occupies bytes 0 to 3 (lPrec 2 + 1). Description starts two bytes later at 5
			// and ends at 5 + 31 = 36.
			this.MODIFIER_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1,
					szName = "Code",
					siType = 96,
					lPrec = 2,
					lBegPos = 0,
					lEndPos = 3,
					lMaxLen = 3
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 5,
					lEndPos = 36,
					lMaxLen = 31
				}
			};
			// The key is Code alone, so lKeyLen is its lMaxLen of 3 plus 2, which is 5.
			this.MODIFIER_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex()
				{
					szTableName = "MODIFIER",
					siIdxId = 1,
					szName = "MODIFIER_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 5,
					siColIdxId = new short[]{ 1 }
				}
			};
			// lRecSize is 36 + 2 = 38, and siPrimaryIdx 0 is the position of the only index.
			this.MODIFIER_tab = new stHdrOO4Otbl()
			{
				szTableName = "MODIFIER",
				siNumCol = 2,
				lRecSize = 38,
				lBufSize = 42,
				pColumn = this.MODIFIER_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.MODIFIER_idx
			};
		}
	}
}
