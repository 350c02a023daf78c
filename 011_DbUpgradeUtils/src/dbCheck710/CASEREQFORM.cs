/*
 * Defines the CASEREQFORM table. It pairs a CaseType with a FormCode, both 7-byte siType 96
 * columns, and makes the pair its unique primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CASEREQFORM
    {
        public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; } 

        public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; } 

        public stHdrOO4Otbl CASEREQFORM_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASEREQFORM_tab;
        }
        public CASEREQFORM()
        {
            CASEREQFORM_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7,},
                 };
            // lKeyLen 18 counts each key column as 7 bytes plus 2. It equals lRecSize because both
            // columns are in the key and FormCode ends at 16.
            CASEREQFORM_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CASEREQFORM", siIdxId = 1, szName = "CASEREQFORM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId = new short[] { 1,2,}, }, };
             CASEREQFORM_tab = new stHdrOO4Otbl() { szTableName = "CASEREQFORM", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = CASEREQFORM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CASEREQFORM_idx, };
        }

    } 
}
