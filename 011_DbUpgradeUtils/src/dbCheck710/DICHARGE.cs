/*
 * Describes the fixed layout of the DICHARGE table as in-memory metadata. The constructor fills a
 * list of four column descriptors, then a one-entry index list, then a table descriptor that
 * points at both, and GetTableDefn hands that descriptor out. Every member is populated by the
 * constructor, so GetTableDefn can be called right after construction.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
	public class DICHARGE
	{
		public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
		public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
		public stHdrOO4Otbl DICHARGE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return DICHARGE_tab;
		}

		public DICHARGE()
		{

			// Offsets chain: each column ends at lBegPos + lMaxLen and the next starts two bytes
			// later, so DICharge spans 0..7 and Type begins at 9.
			DICHARGE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol {
					siColId = 1,
					szName = "DICharge",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 9,
					lEndPos = 17,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 19,
					lEndPos = 50,
					lMaxLen = 31
				},
				new stHdrOO4Ocol {
					siColId = 4,
					szName = "AffectReceipts",
					siType = 2,
					lPrec = 5,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8
				}
			};

			DICHARGE_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {szTableName="DICHARGE", siIdxId=1, szName="DICHARGE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}
			};

			DICHARGE_tab = new stHdrOO4Otbl
			{
				szTableName = "DICHARGE",
				siNumCol = 4,
				lRecSize = 62,
				lBufSize = 74,
				pColumn = DICHARGE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = DICHARGE_idx
			};
		}
	}
}
