/*
 * Builds a fixed schema description of the CASETYPE table in the constructor: three columns and
 * one unique primary index, combined into one table record that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class CASETYPE
	{
		public List<stHdrOO4Ocol>		CASETYPE_col
		{
			get;
			set;
		}
		public List<stHdrOO4Oindex>	CASETYPE_idx
		{
			get;
			set;
		}
		public stHdrOO4Otbl				CASETYPE_tab
		{
			get;
			set;
		}
		public stHdrOO4Otbl				GetTableDefn()
		{
			return CASETYPE_tab;
		}
		public CASETYPE()
		{
			// Each lBegPos is the previous lEndPos plus 2 (7 then 9, 40 then 42). The siType 96
			// and siType 1 columns have lMaxLen one above lPrec (6 to 7, 30 to 31), while Inactive
			// takes 8.
			CASETYPE_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1,szName="CaseType",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L},
			new stHdrOO4Ocol() {siColId=2,szName="Description",siType=1,lPrec=30L,lBegPos=9L,lEndPos=40L,lMaxLen=31L},
			new stHdrOO4Ocol() {siColId=3,szName="Inactive",siType=2,lPrec=5L,lBegPos=42L,lEndPos=50L,lMaxLen=8L}};
			{
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName="CASETYPE",siIdxId=1,szName="CASETYPE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9L,siColIdxId=new short[]{1}}};
				CASETYPE_idx = indexList;
			}
			// lRecSize 52 is the last lEndPos 50 plus 2. pColumn and pIndex receive the lists
			// built above, so both lists must be set before this line.
			CASETYPE_tab = new stHdrOO4Otbl() {szTableName="CASETYPE",siNumCol=3,lRecSize=52L,lBufSize=58L,
			pColumn=CASETYPE_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CASETYPE_idx};
		}
	}
}
