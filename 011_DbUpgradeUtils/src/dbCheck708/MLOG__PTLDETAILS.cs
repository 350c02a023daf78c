/*
 * Supplies a fixed layout for the table named MLOG$_PTLDETAILS, whose dollar sign becomes an
 * underscore in the class and property names. The layout has seven columns, one index and a
 * header, which the constructor builds in that order and GetTableDefn returns. The header stores
 * references to both lists, so they have to be filled first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class MLOG__PTLDETAILS
	{
		public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
		public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
		public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.MLOG__PTLDETAILS_tab;
        }

		public MLOG__PTLDETAILS()
        {
			// The siType 0 column CHANGE_VECTOR$$ follows the same lPrec + 1 sizing as the siType
			// 1 text columns (255 becomes 256). XID$$ still takes the 8-byte slot of siType 2,
			// even with lPrec 0.
			this.MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1,
					szName = "PtLetter",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "M_ROW$$",
					siType = 1,
					lPrec = 255,
					lBegPos = 10,
					lEndPos = 266,
					lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "SNAPTIME$$",
					siType = 12,
					lPrec = 1,
					lBegPos = 268,
					lEndPos = 276,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "DMLTYPE$$",
					siType = 1,
					lPrec = 1,
					lBegPos = 278,
					lEndPos = 280,
					lMaxLen = 2
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "OLD_NEW$$",
					siType = 1,
					lPrec = 1,
					lBegPos = 282,
					lEndPos = 284,
					lMaxLen = 2
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "CHANGE_VECTOR$$",
					siType = 0,
					lPrec = 255,
					lBegPos = 286,
					lEndPos = 542,
					lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "XID$$",
					siType = 2,
					lPrec = 0,
					lBegPos = 544,
					lEndPos = 552,
					lMaxLen = 8
				}
			};
			// szTableName keeps the dollar form, matching the header's name rather than the class
			// name. The single index covers XID$$ (siColId 7), which gives lKeyLen 8 + 2 = 10.
			this.MLOG__PTLDETAILS_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex()
				{
					szTableName = "MLOG$_PTLDETAILS",
					siIdxId = 1,
					szName = "I_MLOG$_PTLDETAILS",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[]{ 7 }
				}
			};
			// lRecSize is 552 + 2 = 554, and siNumCol 7 and siNumIdx 1 match the counts of the two
			// lists above.
			this.MLOG__PTLDETAILS_tab = new stHdrOO4Otbl()
			{
				szTableName = "MLOG$_PTLDETAILS",
				siNumCol = 7,
				lRecSize = 554,
				lBufSize = 570,
				pColumn = this.MLOG__PTLDETAILS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.MLOG__PTLDETAILS_idx
			};
		}
	}
}
