/*
 * Builds the fixed description of the CLINGIT record, which holds just the two columns ClinGrp and
 * Clinic, both in the unique primary key, and exposes it through GetTableDefn as a header
 * referencing the column and index lists built first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLINGIT
    {
        public List<stHdrOO4Ocol> CLINGIT_col {get;set;}
        public List<stHdrOO4Oindex> CLINGIT_idx {get;set;}
        public stHdrOO4Otbl CLINGIT_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGIT_tab;
        }
        

        public CLINGIT()
        {
            this.CLINGIT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex3 = new List<stHdrOO4Oindex>();
            // Both columns form the key, so lKeyLen is 2 × (8 + 2) = 20, which here equals the
            // whole record size.
            erspSchema_stHdrOO4Oindex3.Add(new stHdrOO4Oindex() {szTableName = "CLINGIT", siIdxId = 1, szName = "CLINGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2} });
            this.CLINGIT_idx = erspSchema_stHdrOO4Oindex3;
            // lRecSize 20 is Clinic's lEndPos 18 plus 2.
            this.CLINGIT_tab = new stHdrOO4Otbl() {szTableName = "CLINGIT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = this.CLINGIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLINGIT_idx};
        }
    }
}
