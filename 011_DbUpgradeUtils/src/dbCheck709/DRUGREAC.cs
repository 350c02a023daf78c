/*
 * Builds a fixed in-memory description of the DRUGREAC table: nine columns with byte positions
 * inside a record, four indexes over those columns, and a table header that points at both lists.
 * The constructor fills everything, so the header is complete as soon as an instance exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGREAC
    {
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        public stHdrOO4Otbl DRUGREAC_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor; its pColumn and pIndex are the same list
        /// objects as DRUGREAC_col and DRUGREAC_idx, so edits to those lists show through it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGREAC_tab;
        }
    
    public DRUGREAC()
{
	// Each column starts two bytes after the previous one ends and spans lMaxLen bytes: Drug
	// begins at 8 + 2 = 10 and ends at 10 + 11 = 21, and Description's 4001 bytes push AlertType
	// to 4069.
	DRUGREAC_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="DrugReac", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="Drug", siType=96, lPrec=10L, lBegPos=10L, lEndPos=21L, lMaxLen=11L}, new stHdrOO4Ocol(){siColId=3, szName="ReactType", siType=2, lPrec=5L, lBegPos=23L, lEndPos=31L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=4, szName="ReactDrug", siType=96, lPrec=10L, lBegPos=33L, lEndPos=44L, lMaxLen=11L}, new stHdrOO4Ocol(){siColId=5, szName="ReactAlert", siType=96, lPrec=7L, lBegPos=46L, lEndPos=54L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=6, szName="Severity", siType=2, lPrec=5L, lBegPos=56L, lEndPos=64L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=7, szName="Description", siType=1, lPrec=4000L, lBegPos=66L, lEndPos=4067L, lMaxLen=4001L}, new stHdrOO4Ocol(){siColId=8, szName="AlertType", siType=2, lPrec=5L, lBegPos=4069L, lEndPos=4077L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=9, szName="MedAlert", siType=2, lPrec=10L, lBegPos=4079L, lEndPos=4087L, lMaxLen=8L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// In each index here lKeyLen is the key column's lMaxLen plus 2: Drug's 11 gives 13 and
	// DrugReac's 8 gives 10.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DRUGREAC",siIdxId=1,szName="DRUGREAC_DRUG",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13L,siColIdxId=new short[]{2}});
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DRUGREAC",siIdxId=2,szName="DRUGREAC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}});
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DRUGREAC",siIdxId=3,szName="DRUGREAC_REACTALERT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{5}});
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DRUGREAC",siIdxId=4,szName="DRUGREAC_REACTDRUG",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13L,siColIdxId=new short[]{4}});
	DRUGREAC_idx = indexList;
// Built last because pColumn and pIndex take the list references assigned just above; lRecSize
// 4089 is MedAlert's end 4087 plus 2, and siPrimaryIdx 1 is the zero-based list position of
// DRUGREAC_PRIMARY.
DRUGREAC_tab = new stHdrOO4Otbl()
{
	szTableName="DRUGREAC",siNumCol=9,lRecSize=4089L,lBufSize=4114L,pColumn=DRUGREAC_col
	,siNumIdx=4,siPrimaryIdx=1,pIndex=DRUGREAC_idx
}
;
}

    }
}
