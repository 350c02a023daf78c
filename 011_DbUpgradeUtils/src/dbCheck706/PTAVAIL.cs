/*
 * Builds a fixed, in-memory description of the PTAVAIL table: eleven columns with their byte
 * positions in a record, two indexes, and a header that refers to both lists. The constructor
 * fills the lists before the header, so the header is never given null lists, and GetTableDefn
 * hands back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class PTAVAIL
	{
		public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
		public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
		public stHdrOO4Otbl PTAVAIL_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn() { return PTAVAIL_tab; }


		public PTAVAIL()
		{
			// Each column starts two bytes after the previous one ends: Appointment ends at 18, so
			// Sunday starts at 20 and runs 25 bytes to 45.
			PTAVAIL_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{ siColId = 1, szName = "PtAvail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 3, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 20, lEndPos = 45, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 4, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 47, lEndPos = 72, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 5, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 74, lEndPos = 99, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 6, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 101, lEndPos = 126, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 7, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 8, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 155, lEndPos = 180, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 9, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 182, lEndPos = 207, lMaxLen = 25 },
				new stHdrOO4Ocol{ siColId = 10, szName = "MinNoticeMode", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 11, szName = "MinNotice", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 }
			};
			// siColIdxId holds siColId values; lKeyLen 10 matches the key column's lPrec, not its
			// 8-byte lMaxLen.
			PTAVAIL_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName = "PTAVAIL", siIdxId = 1, szName = "PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
				new stHdrOO4Oindex{ szTableName = "PTAVAIL", siIdxId = 2, szName = "PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
			};
			// lRecSize 229 is the last end position 227 plus the two-byte gap, and siPrimaryIdx 1
			// is the zero-based position of PTAVAIL_PRIMARY in the index list.
			PTAVAIL_tab = new stHdrOO4Otbl {
				szTableName = "PTAVAIL", 
				siNumCol = 11, 
				lRecSize = 229, 
				lBufSize = 250, 
				pColumn = PTAVAIL_col, 
				siNumIdx = 2, 
				siPrimaryIdx = 1, 
				pIndex = PTAVAIL_idx
			};
		}
	}
}
