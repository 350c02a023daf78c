/*
 * Describes the PTBALEXT table as 31 eight-byte columns, two non-unique indexes and a header that
 * refers to both lists, in the same shape as PTBAL. The constructor fills the column list, then
 * the index list, then the header that points at them, and GetTableDefn returns that header. Both
 * classes place the key columns Batch, Patient and RespPatient at the same positions, and both
 * have the same lRecSize and lBufSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class PTBALEXT
	{
		/// <summary>
		/// Column descriptors in siColId order; index entries refer to them by siColId, so
		/// renumbering a column changes which column a key uses.
		/// </summary>
		public List<stHdrOO4Ocol> PTBALEXT_col { get; set; }
		public List<stHdrOO4Oindex> PTBALEXT_idx { get; set; }
		public stHdrOO4Otbl PTBALEXT_tab { get; set; }


		/// <summary>
		/// Returns the header from the constructor; later reassignment of PTBALEXT_col or
		/// PTBALEXT_idx does not reach it.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return PTBALEXT_tab; }


		public PTBALEXT()
		{
			// Every column is siType 2 with lMaxLen 8 on a 10-byte stride, so column n begins at
			// (n - 1) * 10: Pt365, column 7, spans 60 to 68. Only the three leading key columns
			// carry lPrec 10, and the balance columns use 0. Pt120, Ins120, PPlan120 and NonPP120
			// also appear in PTBAL, but at different positions.
			PTBALEXT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{ siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 3, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 4, szName = "Pt120", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 5, szName = "Pt150", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 6, szName = "Pt180", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 7, szName = "Pt365", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 8, szName = "Ins120", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 9, szName = "Ins150", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 10, szName = "Ins180", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 11, szName = "Ins365", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 12, szName = "PPlan120", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 13, szName = "PPlan150", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 14, szName = "PPlan180", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 15, szName = "PPlan365", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 16, szName = "NonPP120", siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 17, szName = "NonPP150", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 18, szName = "NonPP180", siType = 2, lPrec = 0, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 19, szName = "NonPP365", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 20, szName = "Pt1Year", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 21, szName = "Pt2Year", siType = 2, lPrec = 0, lBegPos = 200, lEndPos = 208, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 22, szName = "Pt3Year", siType = 2, lPrec = 0, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 23, szName = "Ins1Year", siType = 2, lPrec = 0, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 24, szName = "Ins2Year", siType = 2, lPrec = 0, lBegPos = 230, lEndPos = 238, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 25, szName = "Ins3Year", siType = 2, lPrec = 0, lBegPos = 240, lEndPos = 248, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 26, szName = "PPlan1Year", siType = 2, lPrec = 0, lBegPos = 250, lEndPos = 258, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 27, szName = "PPlan2Year", siType = 2, lPrec = 0, lBegPos = 260, lEndPos = 268, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 28, szName = "PPlan3Year", siType = 2, lPrec = 0, lBegPos = 270, lEndPos = 278, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 29, szName = "NonPP1Year", siType = 2, lPrec = 0, lBegPos = 280, lEndPos = 288, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 30, szName = "NonPP2Year", siType = 2, lPrec = 0, lBegPos = 290, lEndPos = 298, lMaxLen = 8 },
				new stHdrOO4Ocol{ siColId = 31, szName = "NonPP3Year", siType = 2, lPrec = 0, lBegPos = 300, lEndPos = 308, lMaxLen = 8 }
			};
			// BYGUARANTOR keys on Batch and RespPatient (siColId 1 and 3) and BYPATIENT on Batch
			// and Patient (1 and 2); lKeyLen 20 equals the two key columns' lPrec of 10 each.
			PTBALEXT_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName = "PTBALEXT", siIdxId = 1, szName = "PTBALEXT_BYGUARANTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } },
				new stHdrOO4Oindex{ szTableName = "PTBALEXT", siIdxId = 2, szName = "PTBALEXT_BYPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
			};
			// lRecSize 310 is the last end position 308 plus two; no index sets siPrimary, and
			// siPrimaryIdx is 0. The counts are literals, so any change to either list means
			// updating siNumCol, siNumIdx and lRecSize with it.
			PTBALEXT_tab = new stHdrOO4Otbl {
				szTableName = "PTBALEXT", 
				siNumCol = 31, 
				lRecSize = 310, 
				lBufSize = 490, 
				pColumn = PTBALEXT_col, 
				siNumIdx = 2, 
				siPrimaryIdx = 0, 
				pIndex = PTBALEXT_idx
			};
		}
	}
}
