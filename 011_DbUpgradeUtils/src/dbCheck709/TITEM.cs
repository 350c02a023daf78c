/*
 * Describes a twelve-column table with two indexes: a unique primary on Item and a non-unique one
 * on Template then Item. Both sit in the index list, and the header picks the primary by its list
 * position, siPrimaryIdx 0.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TITEM
	{
		public List<stHdrOO4Ocol> TITEM_col { get; set; }
		public List<stHdrOO4Oindex> TITEM_idx { get; set; }
		public stHdrOO4Otbl TITEM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TITEM_tab; }

		public TITEM()
		{
			// Offsets follow start = previous end + 2 and end = start + lMaxLen, so INSTRUCTION,
			// with siType 112 and lMaxLen 484, spans 140 to 624.
			TITEM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Item", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 3, szName = "Question", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 4, szName = "QuestionText", siType = 96, lPrec = 40, lBegPos = 28, lEndPos = 69, lMaxLen = 41 },
				new stHdrOO4Ocol { siColId = 5, szName = "Row", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "TrxSpecific", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "Marking", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 101, lEndPos = 108, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 9, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "IsLimited", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "INSTRUCTION", siType = 112, lPrec = 1, lBegPos = 140, lEndPos = 624, lMaxLen = 484 },
			};

			// siColIdxId lists siColId values in key order, so the second index keys on column 2
			// and then column 1. Its lKeyLen 19 is (7 + 2) + (8 + 2), and the primary's 10 is
			// Item's 8 plus 2.
			TITEM_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TITEM", siIdxId = 1, szName = "TITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } },
				new stHdrOO4Oindex { szTableName = "TITEM", siIdxId = 2, szName = "TITEM_TEMPLATEITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[2] { 2, 1 } }
			};
			// siNumIdx 2 matches the two index entries; lRecSize 626 is 624 plus 2.
			TITEM_tab = new stHdrOO4Otbl { szTableName = "TITEM", siNumCol = 12, lRecSize = 626, lBufSize = 670, pColumn = TITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TITEM_idx };
		}
	}
}
