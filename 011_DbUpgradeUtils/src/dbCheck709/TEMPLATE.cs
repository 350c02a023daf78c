/*
 * Describes a fifteen-column table whose primary index holds only its first column, Template, and
 * packages the column list, index list and sizes into the header returned by GetTableDefn. The
 * header shares the two list objects, so adding an entry to a list shows through it, but siNumCol,
 * lRecSize and lKeyLen are plain numbers that must be updated by hand to match.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TEMPLATE
	{
		/// <summary>
		/// Assigning a new list to these properties after construction leaves the header holding
		/// the old lists.
		/// </summary>
		public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
		public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }
		public stHdrOO4Otbl TEMPLATE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TEMPLATE_tab; }

		public TEMPLATE()
		{
			// Columns with siType 96 take lMaxLen one more than lPrec (Description: 30 gives 31),
			// while siType 2 columns take 8 whatever their lPrec.
			TEMPLATE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "IsDefaultPeriodic", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "NoOfSwipes", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Import", siType = 96, lPrec = 10, lBegPos = 62, lEndPos = 73, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 6, szName = "Qualifier", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "IsExam", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "InActive", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "NoOfInstructors", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "Type", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "IsDefaultSessional", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "Incomplete", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "SelfEval", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "CanContinue", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "OnlyEvalDisplayedTx", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
			};

			// lKeyLen 9 is Template's lMaxLen 7 plus 2.
			TEMPLATE_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TEMPLATE", siIdxId = 1, szName = "TEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 } }
			};
			// lRecSize 175 is OnlyEvalDisplayedTx's end of 173 plus 2, which is also where a new
			// column would begin.
			TEMPLATE_tab = new stHdrOO4Otbl { szTableName = "TEMPLATE", siNumCol = 15, lRecSize = 175, lBufSize = 250, pColumn = TEMPLATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TEMPLATE_idx };
		}
	}
}
