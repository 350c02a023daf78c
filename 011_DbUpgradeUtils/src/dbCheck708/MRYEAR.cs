/*
 * Records the MRYEAR table layout as literal data: ten columns, a two-column primary key plus one
 * SYS_IL index with no columns, and a header assembled last in the constructor from the two lists.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class MRYEAR
	{
		public List<stHdrOO4Ocol> MRYEAR_col { get; set; }
		public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }
		public stHdrOO4Otbl MRYEAR_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.MRYEAR_tab;
        }

		public MRYEAR()
        {
			// The siType 12 date columns take 8 bytes, like the siType 2 columns. PDFSummary, the
			// only siType 113 column, gets a 484-byte slot from 173 to 657 despite lPrec 1.
			// PDFName follows the lPrec + 1 rule (100 becomes 101).
			this.MRYEAR_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Year",
					siType = 2,
					lPrec = 5,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "DateFrom",
					siType = 12,
					lPrec = 1,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "DateTo",
					siType = 12,
					lPrec = 1,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Status",
					siType = 2,
					lPrec = 5,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "MedicaidVolumeType",
					siType = 2,
					lPrec = 5,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Submitted",
					siType = 2,
					lPrec = 5,
					lBegPos = 60,
					lEndPos = 68,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "PDFName",
					siType = 1,
					lPrec = 100,
					lBegPos = 70,
					lEndPos = 171,
					lMaxLen = 101
				},
				new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "PDFSummary",
					siType = 113,
					lPrec = 1,
					lBegPos = 173,
					lEndPos = 657,
					lMaxLen = 484
				},
				new stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "Stage",
					siType = 2,
					lPrec = 5,
					lBegPos = 659,
					lEndPos = 667,
					lMaxLen = 8
				}
			};
			// The primary key combines User and Year through siColId 1 and 2. Each is an 8-byte
			// slot, so lKeyLen is 10 + 10 = 20. The SYS_IL entry lists no columns and has lKeyLen
			// 0.
			this.MRYEAR_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex()
				{
					szTableName = "MRYEAR",
					siIdxId = 1,
					szName = "MRYEAR_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 20,
					siColIdxId = new short[]{ 1, 2 }
				},
				new stHdrOO4Oindex()
				{
					szTableName = "MRYEAR",
					siIdxId = 2,
					szName = "SYS_IL0000035214C00009$$",
					siPrimary = 0,
					siUnique = 1,
					siFldsInKey = 0,
					lKeyLen = 0,
					siColIdxId = new short[]{ }
				}
			};
			// siPrimaryIdx 0 is the list position of MRYEAR_PRIMARY, and lRecSize is 667 + 2 =
			// 669.
			this.MRYEAR_tab = new stHdrOO4Otbl()
			{
				szTableName = "MRYEAR",
				siNumCol = 10,
				lRecSize = 669,
				lBufSize = 714,
				pColumn = this.MRYEAR_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.MRYEAR_idx
			};
		}
	}
}
