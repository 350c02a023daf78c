/*
 * Builds the fixed description of the CLAIMITH record: ten columns, three indexes and a header
 * that references both lists. Its layout repeats CLAIMIT's columns from Type onward, shifted by
 * twenty bytes to make room for ClaimItH and ClaimH at the front. The lists are created before the
 * header so the header's pColumn and pIndex share those instances, and GetTableDefn returns the
 * current header property.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLAIMITH
    {
        public List<stHdrOO4Ocol> CLAIMITH_col {get;set;}
        public List<stHdrOO4Oindex> CLAIMITH_idx {get;set;}
        public stHdrOO4Otbl CLAIMITH_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }
        

        public CLAIMITH()
        {
            this.CLAIMITH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "ClaimItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 6, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 9, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 80, lEndPos = 336, lMaxLen = 256},
new stHdrOO4Ocol(){siColId = 10, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 338, lEndPos = 594, lMaxLen = 256}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex15 = new List<stHdrOO4Oindex>();
            // siColIdxId {7} is the Patient column in this table, not 5 as in CLAIMIT, because
            // column ids follow the shifted order.
            erspSchema_stHdrOO4Oindex15.Add(new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7} });
            erspSchema_stHdrOO4Oindex15.Add(new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            // Non-unique four-column key over Type, Id, InsNumber and Treatment (column ids 3 to
            // 6), where 4 × (8 + 2) gives lKeyLen 40.
            erspSchema_stHdrOO4Oindex15.Add(new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[]{3,4,5,6} });
            this.CLAIMITH_idx = erspSchema_stHdrOO4Oindex15;
            // lRecSize 596 is Buffer2's lEndPos 594 plus 2, siPrimaryIdx 1 is the zero-based
            // position of CLAIMITH_PRIMARY in the index list, and siNumCol and siNumIdx equal the
            // list counts of 10 and 3.
            this.CLAIMITH_tab = new stHdrOO4Otbl() {szTableName = "CLAIMITH", siNumCol = 10, lRecSize = 596, lBufSize = 642, pColumn = this.CLAIMITH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.CLAIMITH_idx};
        }
    }
}
