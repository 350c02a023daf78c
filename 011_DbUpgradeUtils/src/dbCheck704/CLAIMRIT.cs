/*
 * Builds the fixed description of the CLAIMRIT record, with five columns and a single unique
 * primary index on ClaimRit, and wires both lists into a header returned by GetTableDefn. The
 * column and index lists are built first because the header's pColumn and pIndex hold those same
 * list instances.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLAIMRIT
    {
        public List<stHdrOO4Ocol> CLAIMRIT_col {get;set;}
        public List<stHdrOO4Oindex> CLAIMRIT_idx {get;set;}
        public stHdrOO4Otbl CLAIMRIT_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }
        

        public CLAIMRIT()
        {
            // RARemark is 7 bytes (30 to 37), so Audit starts at 39 and ends at 47, and the record
            // size below follows as 47 + 2 = 49.
            this.CLAIMRIT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "ClaimRit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex0 = new List<stHdrOO4Oindex>();
            erspSchema_stHdrOO4Oindex0.Add(new stHdrOO4Oindex() {szTableName = "CLAIMRIT", siIdxId = 1, szName = "CLAIMRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            this.CLAIMRIT_idx = erspSchema_stHdrOO4Oindex0;
            // siPrimaryIdx 0 is the zero-based list position of the only index, which holds
            // siIdxId 1.
            this.CLAIMRIT_tab = new stHdrOO4Otbl() {szTableName = "CLAIMRIT", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = this.CLAIMRIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLAIMRIT_idx};
        }
    }
}
