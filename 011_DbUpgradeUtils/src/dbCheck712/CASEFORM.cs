/*
 * Defines CASEFORM, a five-column table keyed by the 7-byte string CaseType, with four 256-byte
 * VARCHAR columns for form and question text. The constructor builds the column list, one primary
 * index and the table record referencing both; GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CASEFORM
    {
        public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
        public stHdrOO4Otbl CASEFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CASEFORM_tab);
        }
        public CASEFORM()
        {
            // STRING and VARCHAR columns reserve one byte more than lPrec: CaseType has lPrec 6
            // and lMaxLen 7 (0 to 7), so the next column begins at 9.
            CASEFORM_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "CaseType", siType = di_type.OO4O_STRING, lPrec = 6, lBegPos  = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "TimeOutForm", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 9, lEndPos = 265, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "TimeOutQuestion", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 267, lEndPos = 523, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "DOSForm", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 525, lEndPos = 781, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "DOSQuestion", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 783, lEndPos = 1039, lMaxLen = 256}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CASEFORM";
            index.siIdxId = 1;
            index.szName = "CASEFORM_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // lKeyLen is 9 here rather than 10 because the key column is 7 bytes: 7 + 2 = 9.
            index.lKeyLen = 9;
            index.siColIdxId = new short[] {1};
            listIndex.Add(index);
        

            CASEFORM_idx = indexes;

		    // 1039 + 2 gives lRecSize 1041; siNumCol 5 matches the five column records.
		    CASEFORM_tab = new stHdrOO4Otbl(){szTableName  = "CASEFORM", siNumCol = 5, lRecSize = 1041, lBufSize = 1050, 
												pColumn = CASEFORM_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CASEFORM_idx};
        }
    }
}
