/*
 * Builds the fixed description of the CLINGRP record, a ClinGrp column plus a 31-byte Description,
 * with one unique primary index on ClinGrp, gathered into a header that GetTableDefn returns and
 * that shares the column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLINGRP
    {
        public List<stHdrOO4Ocol> CLINGRP_col {get;set;}
        public List<stHdrOO4Oindex> CLINGRP_idx {get;set;}
        public stHdrOO4Otbl CLINGRP_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGRP_tab;
        }
        

        public CLINGRP()
        {
            // Description here has siType 1, unlike the siType 96 Description columns in CLEVEL
            // and CLINIC, while keeping the same 31-byte span from 10 to 41.
            this.CLINGRP_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex4 = new List<stHdrOO4Oindex>();
            erspSchema_stHdrOO4Oindex4.Add(new stHdrOO4Oindex() {szTableName = "CLINGRP", siIdxId = 1, szName = "CLINGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            this.CLINGRP_idx = erspSchema_stHdrOO4Oindex4;
            // lRecSize 43 is Description's lEndPos 41 plus 2.
            this.CLINGRP_tab = new stHdrOO4Otbl() {szTableName = "CLINGRP", siNumCol = 2, lRecSize = 43, lBufSize = 46, pColumn = this.CLINGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLINGRP_idx};
        }
    }
}
