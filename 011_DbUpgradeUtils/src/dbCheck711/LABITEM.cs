/*
 * Describes the stored layout of the LABITEM table as fixed data. The constructor fills a list of
 * 22 column descriptors and a list holding one index descriptor. It then builds a table descriptor
 * that refers to both lists, and GetTableDefn hands that descriptor to callers. Nothing is read or
 * written here; every value is set once when the object is constructed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class LABITEM
	{
		/// <summary>
		/// Columns in siColId order. Each column starts two past the previous column's lEndPos, so
		/// LabOrder spans 0–8 and Item starts at 10.
		/// </summary>
		public List<stHdrOO4Ocol> LABITEM_col { get; set; }
		public List<stHdrOO4Oindex> LABITEM_idx { get; set; }
		public stHdrOO4Otbl LABITEM_tab { get; set; }

		/// <summary>
		/// Returns whatever LABITEM_tab holds when called. The setter is public, so a caller that
		/// replaces the property changes what later calls return.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return LABITEM_tab;
		}

		public LABITEM()
		{
			// Columns of siType 2 and 12 all have lMaxLen 8. For siType 1 and 96, lMaxLen is lPrec
			// + 1: Provider is 10 + 1 = 11 and Text is 4000 + 1 = 4001.
			LABITEM_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Item", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 43, lEndPos = 4044, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 6, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 4046, lEndPos = 8047, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 7, szName = "Redo", siType = 2, lPrec = 5, lBegPos = 8049, lEndPos = 8057, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "RedoItem", siType = 2, lPrec = 5, lBegPos = 8059, lEndPos = 8067, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 8069, lEndPos = 8077, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "ApprovalDate", siType = 12, lPrec = 1, lBegPos = 8079, lEndPos = 8087, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "ExpectedDate", siType = 12, lPrec = 1, lBegPos = 8089, lEndPos = 8097, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "DateChanged", siType = 2, lPrec = 5, lBegPos = 8099, lEndPos = 8107, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "LabOut", siType = 2, lPrec = 5, lBegPos = 8109, lEndPos = 8117, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 8119, lEndPos = 8127, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 8129, lEndPos = 8137, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "OutUser", siType = 2, lPrec = 10, lBegPos = 8139, lEndPos = 8147, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 8149, lEndPos = 8157, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 18, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 8159, lEndPos = 8167, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 19, szName = "User", siType = 2, lPrec = 10, lBegPos = 8169, lEndPos = 8177, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 8179, lEndPos = 8187, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 8189, lEndPos = 8197, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 22, szName = "LabCode", siType = 96, lPrec = 6, lBegPos = 8199, lEndPos = 8206, lMaxLen = 7 }
			};
			LABITEM_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					// siColIdxId holds siColId values, not list positions, so {1, 2} keys on
					// LabOrder and Item. lKeyLen 20 is two fields of 10, matching the 10-byte step
					// between column starts.
					szTableName = "LABITEM", siIdxId = 1, szName = "LABITEM_PRIMARY", siPrimary = 1, siUnique = 1,
					siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}
				}
			};
			// Built after both lists so pColumn and pIndex receive them rather than null. lRecSize
			// 8208 is the last lEndPos, 8206, plus 2. siNumCol and siNumIdx match the list counts,
			// and siPrimaryIdx 0 is LABITEM_PRIMARY's zero-based position in LABITEM_idx.
			LABITEM_tab = new stHdrOO4Otbl
			{
				szTableName = "LABITEM", siNumCol = 22, lRecSize = 8208, lBufSize = 8318, pColumn = LABITEM_col,
				siNumIdx = 1, siPrimaryIdx = 0, pIndex = LABITEM_idx
			};
		}
	}
}
