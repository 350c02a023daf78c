/*
 * Builds a fixed, in-memory description of the PRODTYPE table: seven column records giving each
 * field's position in a record, one unique primary index over column 1, and a table record that
 * refers to both lists. All of it is set in the constructor, and GetTableDefn returns that table
 * record.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
	using DbUpgradeUtils.dbCheckShared;

	public class PRODTYPE
	{
		public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
		public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }
		public stHdrOO4Otbl PRODTYPE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PRODTYPE_tab;

		}

		public PRODTYPE()
		{
			// Each column ends at lBegPos plus lMaxLen and the next starts two positions later:
			// Code runs 0 to 2, so Description starts at 4.
			PRODTYPE_col = new List<stHdrOO4Ocol>()
			{
							new stHdrOO4Ocol { siColId = 1, szName="Code", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
							new stHdrOO4Ocol { siColId = 2, szName="Description", siType = 96, lPrec = 20, lBegPos = 4, lEndPos = 25, lMaxLen = 21 },
							new stHdrOO4Ocol { siColId = 3, szName="Type", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 },
							new stHdrOO4Ocol { siColId = 4, szName="RequestsLimited", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
							new stHdrOO4Ocol { siColId = 5, szName="SubType", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
							new stHdrOO4Ocol { siColId = 6, szName="HygOnChildren", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
							new stHdrOO4Ocol { siColId = 7, szName="HygOnLowPerioRiskPt", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

			// lKeyLen 4 is the key column Code's lMaxLen 2 plus 2.
			idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PRODTYPE",
				siIdxId = 1,
				szName = "PRODTYPE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 4,
				siColIdxId = new short[] { 1 }
			});

			PRODTYPE_idx = idx;

			// lRecSize 77 is the last lEndPos 75 plus 2, and siPrimaryIdx 0 is the primary index's
			// position in PRODUCER_idx.
			PRODTYPE_tab = new stHdrOO4Otbl
			{
				szTableName = "PRODTYPE",
				siNumCol = 7,
				lRecSize = 77,
				lBufSize = 106,
				pColumn = PRODTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PRODTYPE_idx
			};
		}
	}
}
