/*
 * Builds a fixed schema description of the CCDAPAT table: two 8-wide columns and a unique primary
 * index over both, wrapped in the table record that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class CCDAPAT
	{
		public List<stHdrOO4Ocol>		CCDAPAT_col
		{
			get;
			set;
		}
		public List<stHdrOO4Oindex>	CCDAPAT_idx
		{
			get;
			set;
		}
		public stHdrOO4Otbl				CCDAPAT_tab
		{
			get;
			set;
		}
		public stHdrOO4Otbl				GetTableDefn()
		{
			return CCDAPAT_tab;
		}
		public CCDAPAT()
		{
			CCDAPAT_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1,szName="CCDASch",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
			new stHdrOO4Ocol() {siColId=2,szName="PatientId",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L}};
			{
				// lKeyLen 20 adds lMaxLen plus 2 for each key column, (8+2)+(8+2). siColIdxId
				// lists the siColId values 1 and 2 in key order.
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName="CCDAPAT",siIdxId=1,szName="CCDAPAT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20L,siColIdxId=new short[]{1,2}}};
				CCDAPAT_idx = indexList;
			}
			// lRecSize 20 is PatientId's lEndPos 18 plus 2.
			CCDAPAT_tab = new stHdrOO4Otbl() {szTableName="CCDAPAT",siNumCol=2,lRecSize=20L,lBufSize=26L,
			pColumn=CCDAPAT_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CCDAPAT_idx};
		}
	}
}
