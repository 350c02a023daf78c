/*
 * Defines the CHAIR table layout with twelve columns and four indexes: three non-unique secondary
 * indexes, with the primary index last. The header's siPrimaryIdx picks the primary out of
 * CHAIR_idx by its 0-based position, so reordering the Add calls also means updating that value.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CHAIR
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CHAIR_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CHAIR_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CHAIR_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CHAIR_tab;
		}

		public CHAIR()
		{
			// siType 96 columns take lPrec + 1 bytes; Description, for example, has lPrec 63 and
			// spans 28 to 28 + 64 = 92.
			CHAIR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="Chair", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Name", siType=96, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Description", siType=96, lPrec=63, lBegPos=28, lEndPos=92, lMaxLen=64},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Clinic", siType=2, lPrec=10, lBegPos=94, lEndPos=102, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Row", siType=2, lPrec=5, lBegPos=104, lEndPos=112, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=6, szName="Col", siType=2, lPrec=5, lBegPos=114, lEndPos=122, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=7, szName="Unavailable", siType=2, lPrec=5, lBegPos=124, lEndPos=132, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=8, szName="Import", siType=96, lPrec=10, lBegPos=134, lEndPos=145, lMaxLen=11},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=9, szName="Location", siType=96, lPrec=6, lBegPos=147, lEndPos=154, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=10, szName="BlockSize", siType=2, lPrec=5, lBegPos=156, lEndPos=164, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=11, szName="IsOverflow", siType=2, lPrec=5, lBegPos=166, lEndPos=174, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=12, szName="OverflowOrder", siType=2, lPrec=5, lBegPos=176, lEndPos=184, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key columns are listed by 1-based siColId in key order: Clinic, Unavailable,
			// Chair, Name. lKeyLen 48 is (8+2) + (8+2) + (8+2) + (16+2).
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIR", siIdxId=1, szName="CHAIR_CLINIC", siPrimary=0, siUnique=0, siFldsInKey=4, lKeyLen=48, siColIdxId=new short[]{4,7,1,2}});
			// Import has lMaxLen 11, so lKeyLen is 13.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIR", siIdxId=2, szName="CHAIR_IMPORT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId=new short[]{8}});
			// Name has lMaxLen 16, which gives lKeyLen 18.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIR", siIdxId=3, szName="CHAIR_NAME", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=18, siColIdxId=new short[]{2}});
			// This is the fourth entry in the list, hence siPrimaryIdx 3 below, while siIdxId
			// counts from 1 and so is 4.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIR", siIdxId=4, szName="CHAIR_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
			CHAIR_idx = indexList;
			// siNumIdx 4 matches the four Add calls, and lRecSize 186 is OverflowOrder's lEndPos
			// 184 plus 2.
			CHAIR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CHAIR", siNumCol = 12, lRecSize = 186, lBufSize = 234, pColumn = CHAIR_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = CHAIR_idx};
		}
	}
}
