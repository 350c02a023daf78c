/*
 * Gives the LABITEMH table's layout as fixed data. The constructor builds 23 column descriptors,
 * three index descriptors and a table descriptor that refers to both lists, and GetTableDefn
 * returns that descriptor. The columns are LABITEM's 22 in the same order with LabItemH added
 * first. As a result, every later begin and end position is 10 higher than in LABITEM, for example
 * LabCode moves from 8199 to 8209.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class LABITEMH
	{
		public List<stHdrOO4Ocol> LABITEMH_col { get; set; }
		public List<stHdrOO4Oindex> LABITEMH_idx { get; set; }
		public stHdrOO4Otbl LABITEMH_tab { get; set; }

		/// <summary>
		/// Returns the current LABITEMH_tab. The constructor sets it, but the public setter lets a
		/// caller replace it afterwards.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return LABITEMH_tab;
		}

		public LABITEMH()
		{
			// Each 8-byte column advances the next start by 10, since lEndPos − lBegPos is 8 and
			// the next lBegPos is two past lEndPos. Text columns advance it by lMaxLen + 2, so
			// Text ends at 4054 and Comment begins at 4056.
			LABITEMH_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "LabItemH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 53, lEndPos = 4054, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 4056, lEndPos = 8057, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 8, szName = "Redo", siType = 2, lPrec = 5, lBegPos = 8059, lEndPos = 8067, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "RedoItem", siType = 2, lPrec = 5, lBegPos = 8069, lEndPos = 8077, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 8079, lEndPos = 8087, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "ApprovalDate", siType = 12, lPrec = 1, lBegPos = 8089, lEndPos = 8097, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "ExpectedDate", siType = 12, lPrec = 1, lBegPos = 8099, lEndPos = 8107, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "DateChanged", siType = 2, lPrec = 5, lBegPos = 8109, lEndPos = 8117, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "LabOut", siType = 2, lPrec = 5, lBegPos = 8119, lEndPos = 8127, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 8129, lEndPos = 8137, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 8139, lEndPos = 8147, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "OutUser", siType = 2, lPrec = 10, lBegPos = 8149, lEndPos = 8157, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 18, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 8159, lEndPos = 8167, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 19, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 8169, lEndPos = 8177, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "User", siType = 2, lPrec = 10, lBegPos = 8179, lEndPos = 8187, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 8189, lEndPos = 8197, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 22, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 8199, lEndPos = 8207, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 23, szName = "LabCode", siType = 96, lPrec = 6, lBegPos = 8209, lEndPos = 8216, lMaxLen = 7 }
			};
			LABITEMH_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					// siColIdxId 22 is the Audit column's siColId. This index and
					// LABITEMH_LABORDER (siColId 2, the LabOrder column) both have siPrimary and
					// siUnique set to 0; only LABITEMH_PRIMARY sets them to 1.
					szTableName = "LABITEMH", siIdxId = 1, szName = "LABITEMH_AUDIT", siPrimary = 0, siUnique = 0,
					siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {22}
				},
				new stHdrOO4Oindex
				{
					szTableName = "LABITEMH", siIdxId = 2, szName = "LABITEMH_LABORDER", siPrimary = 0, siUnique = 0,
					siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}
				},
				new stHdrOO4Oindex
				{
					szTableName = "LABITEMH", siIdxId = 3, szName = "LABITEMH_PRIMARY", siPrimary = 1, siUnique = 1,
					siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}
				}
			};
			// siPrimaryIdx 2 is the zero-based position of LABITEMH_PRIMARY, the third list entry,
			// whose siIdxId is 3. Reordering LABITEMH_idx means this value must change with it.
			// lRecSize 8218 is LabCode's lEndPos 8216 plus 2, and the lists are created first so
			// this descriptor gets them rather than null.
			LABITEMH_tab = new stHdrOO4Otbl
			{
				szTableName = "LABITEMH", siNumCol = 23, lRecSize = 8218, lBufSize = 8334, pColumn = LABITEMH_col,
				siNumIdx = 3, siPrimaryIdx = 2, pIndex = LABITEMH_idx
			};
		}
	}
}
