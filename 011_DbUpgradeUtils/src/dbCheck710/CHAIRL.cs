/*
 * Builds a fixed schema description of the CHAIRL table in the constructor: seven columns and a
 * unique primary index over GroupLayout and Chair, joined into the table record that GetTableDefn
 * returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class CHAIRL
	{
		public List<stHdrOO4Ocol>		CHAIRL_col
		{
			get;
			set;
		}
		public List<stHdrOO4Oindex>	CHAIRL_idx
		{
			get;
			set;
		}
		public stHdrOO4Otbl				CHAIRL_tab
		{
			get;
			set;
		}
		public stHdrOO4Otbl				GetTableDefn()
		{
			return CHAIRL_tab;
		}
		public CHAIRL()
		{
			// Each lBegPos is the previous lEndPos plus 2. The siType 96 columns have lMaxLen one
			// above lPrec (Discipline and Group 7, Producer 11), so later offsets are odd numbers
			// such as 29, 38 and 51.
			CHAIRL_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1,szName="GroupLayout",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=2,szName="Chair",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=3,szName="Discipline",siType=96,lPrec=6L,lBegPos=20L,lEndPos=27L,lMaxLen=7L},
			new stHdrOO4Ocol() {siColId=4,szName="Group",siType=96,lPrec=6L,lBegPos=29L,lEndPos=36L,lMaxLen=7L},
			new stHdrOO4Ocol() {siColId=5,szName="Producer",siType=96,lPrec=10L,lBegPos=38L,lEndPos=49L,lMaxLen=11L},
			new stHdrOO4Ocol() {siColId=6,szName="User",siType=2,lPrec=10L,lBegPos=51L,lEndPos=59L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=7,szName="WSchItemId",siType=2,lPrec=10L,lBegPos=61L,lEndPos=69L,lMaxLen=8L}};
			{
				// lKeyLen 20 is (8+2) for GroupLayout plus (8+2) for Chair.
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName="CHAIRL",siIdxId=1,szName="CHAIRL_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20L,siColIdxId=new short[]{1,2}}};
				CHAIRL_idx = indexList;
			}
			// lRecSize 71 is WSchItemId's lEndPos 69 plus 2. siNumCol 7 must equal the number of
			// CHAIRL_col entries.
			CHAIRL_tab = new stHdrOO4Otbl() {szTableName="CHAIRL",siNumCol=7,lRecSize=71L,lBufSize=98L,
			pColumn=CHAIRL_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CHAIRL_idx};
		}
	}
}
