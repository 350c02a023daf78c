/*
 * Describes one fixed-layout table, PTCASE, as data. The constructor fills a list of eleven column
 * descriptors, then a list of two index descriptors, then a table descriptor that points at both
 * lists and repeats their counts. Callers read the finished description through GetTableDefn, and
 * nothing here opens a database or checks the values against one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck707
{
    public class PTCASE
    {
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
        public stHdrOO4Otbl PTCASE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCASE_tab; }

        public PTCASE()
        {
            // Offsets follow one rule: a column starts two past the previous column's lEndPos, and
            // lEndPos is lBegPos plus lMaxLen. For example, SiteName ends at 39 + 31 = 70, so
            // ProdType starts at 72.
            this.PTCASE_col = new List<stHdrOO4Ocol>
                { new stHdrOO4Ocol(){siColId = 1, szName="PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 2, szName="Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 3, szName="CaseType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7}, 
					  new stHdrOO4Ocol(){siColId = 4, szName="CreationDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 5, szName="SiteName", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31}, 
					  new stHdrOO4Ocol(){siColId = 6, szName="ProdType", siType = 96, lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2}, 
					  new stHdrOO4Ocol(){siColId = 7, szName="ExamDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 8, szName="StartDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 9, szName="CompleteDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 10, szName="Deleted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 11, szName="Audit", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8} };

            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASE", 
					siIdxId = 1, 
					szName="PTCASE_PATIENTKEY", 
					siPrimary = 0, 
					siUnique = 0, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{2}});
            // siColIdxId holds siColId values, not list positions, so {1} means the PtCase column.
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASE", 
					siIdxId = 2, 
					szName="PTCASE_PRIMARY", 
					siPrimary = 1, 
					siUnique = 1, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{1}});
            PTCASE_idx = tmpIndexList;

            // The table is built last because pColumn and pIndex take the two lists assigned
            // above. siPrimaryIdx is 1 because PTCASE_PRIMARY is at position 1 of the zero-based
            // index list, even though its siIdxId is 2. lRecSize 126 is Audit's lEndPos 124 plus
            // 2.
            PTCASE_tab = new stHdrOO4Otbl(){
				szTableName = "PTCASE", 
				siNumCol = 11, 
				lRecSize = 126, 
				lBufSize = 170, 
				pColumn = PTCASE_col, 
				siNumIdx = 2,
				siPrimaryIdx = 1, 
				pIndex = PTCASE_idx};
        }
    }
    
}
