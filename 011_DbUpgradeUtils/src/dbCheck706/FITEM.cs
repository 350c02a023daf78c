/*
 * Gives the FITEM table layout, the largest here: 37 columns laid out in order in one record, and
 * five indexes. Only one index, on FItem, is unique and primary. The constructor fills both lists
 * first and then passes them to the table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class FITEM
	{
		public List<stHdrOO4Ocol> FITEM_col { get; set; }
		public List<stHdrOO4Oindex> FITEM_idx { get; set; }
		public stHdrOO4Otbl FITEM_tab { get; set; }


        /// <summary>
        /// The properties are public and settable, so this returns whatever FITEM_tab holds when it
        /// is called, which may not be what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEM_tab;
        }

		public FITEM()
		{
			// Offsets chain through all 37 entries: each lBegPos is the previous lEndPos plus 2,
			// and lEndPos is lBegPos plus lMaxLen. Resizing one column means shifting every later
			// lBegPos and lEndPos, as well as lRecSize. Text and Instructions have siType 1, with
			// lMaxLen equal to lPrec + 1. Instructions alone takes 4001 bytes, from 590 to 4591,
			// which pushes SubLevel to 4593.
			FITEM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Page", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Row", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "FormId", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 1, lPrec = 255, lBegPos = 59, lEndPos = 315, lMaxLen = 256 },
				new stHdrOO4Ocol { siColId = 8, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 317, lEndPos = 325, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 327, lEndPos = 334, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 10, szName = "PageComment", siType = 2, lPrec = 5, lBegPos = 336, lEndPos = 344, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "Date", siType = 12, lPrec = 1, lBegPos = 346, lEndPos = 354, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 366, lEndPos = 374, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "CanChange", siType = 2, lPrec = 5, lBegPos = 376, lEndPos = 384, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "ASAPage", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "NeedPtSig", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 18, szName = "Time", siType = 2, lPrec = 10, lBegPos = 416, lEndPos = 424, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 19, szName = "DeletionTime", siType = 2, lPrec = 10, lBegPos = 426, lEndPos = 434, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "OrgFItem", siType = 2, lPrec = 10, lBegPos = 436, lEndPos = 444, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 446, lEndPos = 453, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 22, szName = "Code", siType = 1, lPrec = 10, lBegPos = 455, lEndPos = 466, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 23, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 468, lEndPos = 519, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 24, szName = "IsHealth", siType = 2, lPrec = 5, lBegPos = 521, lEndPos = 529, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 25, szName = "HasChildQuestions", siType = 2, lPrec = 5, lBegPos = 531, lEndPos = 539, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 26, szName = "ParentFItem", siType = 2, lPrec = 10, lBegPos = 541, lEndPos = 549, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 27, szName = "NeedOtherSigs", siType = 2, lPrec = 5, lBegPos = 551, lEndPos = 559, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 28, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 561, lEndPos = 569, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 29, szName = "FIScheme", siType = 96, lPrec = 6, lBegPos = 571, lEndPos = 578, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 30, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 580, lEndPos = 588, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 31, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 590, lEndPos = 4591, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 32, szName = "SubLevel", siType = 2, lPrec = 5, lBegPos = 4593, lEndPos = 4601, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 33, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4603, lEndPos = 4611, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 34, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 4613, lEndPos = 4621, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 35, szName = "LimitChildAnswers", siType = 2, lPrec = 5, lBegPos = 4623, lEndPos = 4631, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 36, szName = "AllowDontKnow", siType = 2, lPrec = 5, lBegPos = 4633, lEndPos = 4641, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 37, szName = "SubQAnswer", siType = 2, lPrec = 5, lBegPos = 4643, lEndPos = 4651, lMaxLen = 8 }
			};

			FITEM_idx = new List<stHdrOO4Oindex>();
			// FITEM_CODE keys Code and then Deleted, columns 22 and 12, so key order need not
			// follow column order. lKeyLen 23 is (11 + 2) + (8 + 2).
			FITEM_idx.Add(new stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 1, szName = "FITEM_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 22, 12 } });
			// FITEM_HISTORY covers five 8-byte columns: FItem, OrgFItem, DeletionDate,
			// DeletionTime and Date. Each adds 10, for an lKeyLen of 50.
			FITEM_idx.Add(new stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 2, szName = "FITEM_HISTORY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 5, 20, 13, 19, 11 } });
			FITEM_idx.Add(new stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 3, szName = "FITEM_PARENTFITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 26 } });
			// The only unique index, with siPrimary = 1, is fourth in the list at zero-based
			// position 3. That is why FITEM_tab sets siPrimaryIdx to 3.
			FITEM_idx.Add(new stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 4, szName = "FITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
			// FITEM_ROWKEY combines the 7-byte FormCode with three 8-byte columns, Page, Row and
			// Type, giving 9 + 10 + 10 + 10 = 39.
			FITEM_idx.Add(new stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 5, szName = "FITEM_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 6 } });

			// lRecSize 4653 is SubQAnswer's lEndPos of 4651 plus 2. siNumCol and siNumIdx equal
			// the 37 columns and 5 indexes added above.
			FITEM_tab = new stHdrOO4Otbl
			{
				szTableName = "FITEM",
				siNumCol = 37,
				lRecSize = 4653,
				lBufSize = 4826,
				pColumn = FITEM_col,
				siNumIdx = 5,
				siPrimaryIdx = 3,
				pIndex = FITEM_idx
			};
		}
	}
}
