/*
 * Defines CASEREQFORM, a two-column table whose whole row, CaseType plus FormCode, forms the
 * primary key. The constructor builds the columns, the composite index and the table record, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CASEREQFORM
    {
        public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
        public stHdrOO4Otbl CASEREQFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CASEREQFORM_tab);
        }
        public CASEREQFORM()
        {
            // Both columns are 7-byte strings with lPrec 6, spanning 0 to 7 and 9 to 16.
            CASEREQFORM_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "CaseType", siType = di_type.OO4O_STRING, lPrec = 6, lBegPos  = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "FormCode", siType = di_type.OO4O_STRING, lPrec = 6, lBegPos  = 9, lEndPos = 16, lMaxLen = 7}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CASEREQFORM";
            index.siIdxId = 1;
            index.szName = "CASEREQFORM_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            // Two key columns at 7 + 2 bytes each give 18, equal to lRecSize because every column
            // is in the key.
            index.lKeyLen = 18;
            // Key column order is CaseType then FormCode, given as siColId values.
            index.siColIdxId = new short[] {1, 2};
            listIndex.Add(index);
        

            CASEREQFORM_idx = indexes;

		    CASEREQFORM_tab = new stHdrOO4Otbl(){szTableName  = "CASEREQFORM", siNumCol = 2, lRecSize = 18, lBufSize = 22, 
												pColumn = CASEREQFORM_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CASEREQFORM_idx};
        }
    }
}
