/*
 * Describes the PTCASEH table in the same shape as PTCASE: a column list, an index list and a
 * table descriptor, built in that order by the constructor and returned by GetTableDefn. Its
 * columns repeat PTCASE's with a PtCaseH column in front, so every later offset is ten higher than
 * in PTCASE, e.g. Audit starts at 126 instead of 116.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck707
{
    public class PTCASEH
    {
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
        public stHdrOO4Otbl PTCASEH_tab { get; set; }
        /// <summary>
        /// Returns PTCASEH_tab, so assigning a new list to PTCASEH_col or PTCASEH_idx after
        /// construction does not change what pColumn and pIndex were given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTCASEH_tab; }

        public PTCASEH()
        {
            // Type 2 and type 12 columns take 8 bytes whatever their lPrec, while type 1 and type
            // 96 columns take lPrec + 1. For example, SiteName takes 30 + 1 = 31 and CaseType
            // takes 6 + 1 = 7.
            this.PTCASEH_col = new List<stHdrOO4Ocol>
                { new stHdrOO4Ocol(){siColId = 1, szName="PtCaseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 2, szName="PtCase", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 3, szName="Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 4, szName="CaseType", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7}, 
					  new stHdrOO4Ocol(){siColId = 5, szName="CreationDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 6, szName="SiteName", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31}, 
					  new stHdrOO4Ocol(){siColId = 7, szName="ProdType", siType = 96, lPrec = 1, lBegPos = 82, lEndPos = 84, lMaxLen = 2}, 
					  new stHdrOO4Ocol(){siColId = 8, szName="ExamDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 9, szName="StartDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 10, szName="CompleteDate", siType = 12, lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 11, szName="Deleted", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 12, szName="Audit", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8} };

            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASEH", 
					siIdxId = 1, 
					szName="PTCASEH_PRIMARY", 
					siPrimary = 1, 
					siUnique = 1, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{1}});
            // This index is non-unique, so many rows may share one value in column 2, PtCase.
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASEH", 
					siIdxId = 2, 
					szName="PTCASEH_PTCASEKEY", 
					siPrimary = 0, 
					siUnique = 0, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{2}});
            PTCASEH_idx = tmpIndexList;

            // siPrimaryIdx is 0 here because PTCASEH_PRIMARY was added first, and the value counts
            // list positions from zero. lRecSize 136 is Audit's lEndPos 134 plus 2, and siNumCol
            // 12 must be changed along with the column list if a column is added.
            PTCASEH_tab = new stHdrOO4Otbl(){
				szTableName = "PTCASEH", 
				siNumCol = 12, 
				lRecSize = 136, 
				lBufSize = 186, 
				pColumn = PTCASEH_col, 
				siNumIdx = 2,
				siPrimaryIdx = 0, 
				pIndex = PTCASEH_idx};
        }
    }
    
}
