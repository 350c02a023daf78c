/*
 * Builds a fixed schema description of the CHAIRST table in the constructor: four columns and a
 * unique primary index over Chair and ClinicTime, joined into the table record that GetTableDefn
 * returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class CHAIRST
	{
		public List<stHdrOO4Ocol>		CHAIRST_col
		{
			get;
			set;
		}
		public List<stHdrOO4Oindex>	CHAIRST_idx
		{
			get;
			set;
		}
		public stHdrOO4Otbl				CHAIRST_tab
		{
			get;
			set;
		}
		public stHdrOO4Otbl				GetTableDefn()
		{
			return CHAIRST_tab;
		}
		public CHAIRST()
		{
			// CNState is siType 96 with lMaxLen 7, one above lPrec 6, so Audit starts at 29 (27
			// plus 2).
			CHAIRST_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1,szName="Chair",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=2,szName="ClinicTime",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=3,szName="CNState",siType=96,lPrec=6L,lBegPos=20L,lEndPos=27L,lMaxLen=7L},
			new stHdrOO4Ocol() {siColId=4,szName="Audit",siType=2,lPrec=10L,lBegPos=29L,lEndPos=37L,lMaxLen=8L}};
			{
				// lKeyLen 20 is (8+2) for Chair plus (8+2) for ClinicTime.
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName="CHAIRST",siIdxId=1,szName="CHAIRST_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20L,siColIdxId=new short[]{1,2}}};
				CHAIRST_idx = indexList;
			}
			// lRecSize 39 is Audit's lEndPos 37 plus 2.
			CHAIRST_tab = new stHdrOO4Otbl() {szTableName="CHAIRST",siNumCol=4,lRecSize=39L,lBufSize=50L,
			pColumn=CHAIRST_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CHAIRST_idx};
		}
	}
}
