/*
 * Builds a fixed schema description of the CHAIR table in the constructor: 12 columns and four
 * indexes. Three of the indexes are non-unique, and the unique primary index is the last of the
 * four. Columns and indexes are built before the table record that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class CHAIR
	{
		public List<stHdrOO4Ocol>		CHAIR_col
		{
			get;
			set;
		}
		public List<stHdrOO4Oindex>	CHAIR_idx
		{
			get;
			set;
		}
		public stHdrOO4Otbl				CHAIR_tab
		{
			get;
			set;
		}
		public stHdrOO4Otbl				GetTableDefn()
		{
			return CHAIR_tab;
		}
		public CHAIR()
		{
			// Each lBegPos is the previous lEndPos plus 2. The siType 96 columns have lMaxLen one
			// above lPrec (Name 15 to 16, Description 63 to 64, Import 10 to 11, Location 6 to 7),
			// and the siType 2 columns are 8 wide.
			CHAIR_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1,szName="Chair",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=2,szName="Name",siType=96,lPrec=15L,lBegPos=10L,lEndPos=26L,lMaxLen=16L},
			new stHdrOO4Ocol() {siColId=3,szName="Description",siType=96,lPrec=63L,lBegPos=28L,lEndPos=92L,lMaxLen=64L},
			new stHdrOO4Ocol() {siColId=4,szName="Clinic",siType=2,lPrec=10L,lBegPos=94L,lEndPos=102L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=5,szName="Row",siType=2,lPrec=5L,lBegPos=104L,lEndPos=112L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=6,szName="Col",siType=2,lPrec=5L,lBegPos=114L,lEndPos=122L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=7,szName="Unavailable",siType=2,lPrec=5L,lBegPos=124L,lEndPos=132L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=8,szName="Import",siType=96,lPrec=10L,lBegPos=134L,lEndPos=145L,lMaxLen=11L},
			new stHdrOO4Ocol() {siColId=9,szName="Location",siType=96,lPrec=6L,lBegPos=147L,lEndPos=154L,lMaxLen=7L},
			new stHdrOO4Ocol() {siColId=10,szName="BlockSize",siType=2,lPrec=5L,lBegPos=156L,lEndPos=164L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=11,szName="IsOverflow",siType=2,lPrec=5L,lBegPos=166L,lEndPos=174L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=12,szName="OverflowOrder",siType=2,lPrec=5L,lBegPos=176L,lEndPos=184L,lMaxLen=8L}};
			{
				// Each lKeyLen adds lMaxLen plus 2 per key column. For CHAIR_CLINIC, columns 4, 7,
				// 1, 2 have lMaxLen 8, 8, 8, 16, giving 10+10+10+18 = 48. The key order follows
				// siColIdxId, not column order.
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName="CHAIR",siIdxId=1,szName="CHAIR_CLINIC",siPrimary=0,siUnique=0,siFldsInKey=4,lKeyLen=48L,siColIdxId=new short[]{4,7,1,2}}, 
				new stHdrOO4Oindex() {szTableName="CHAIR",siIdxId=2,szName="CHAIR_IMPORT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13L,siColIdxId=new short[]{8}}, 
				new stHdrOO4Oindex() {szTableName="CHAIR",siIdxId=3,szName="CHAIR_NAME",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=18L,siColIdxId=new short[]{2}}, 
				new stHdrOO4Oindex() {szTableName="CHAIR",siIdxId=4,szName="CHAIR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}}};
				CHAIR_idx = indexList;
			}
			// siPrimaryIdx 3 is the zero-based position of CHAIR_PRIMARY in CHAIR_idx, even though
			// its siIdxId is 4. Reordering the index list means updating this value. lRecSize 186
			// is OverflowOrder's lEndPos 184 plus 2.
			CHAIR_tab = new stHdrOO4Otbl() {szTableName="CHAIR",siNumCol=12,lRecSize=186L,lBufSize=234L,
			pColumn=CHAIR_col,siNumIdx=4,siPrimaryIdx=3,pIndex=CHAIR_idx};
		}
	}
}
