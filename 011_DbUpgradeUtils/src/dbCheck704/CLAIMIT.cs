/*
 * Builds a fixed description of the CLAIMIT record: eight columns with byte offsets and lengths,
 * two indexes, and a header object that ties them together. The constructor fills the column list
 * first, then the index list, and only then the header, because the header's pColumn and pIndex
 * point at those same list instances. GetTableDefn hands back whatever the header property
 * currently holds.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLAIMIT
    {
        public List<stHdrOO4Ocol> CLAIMIT_col {get;set;}
        public List<stHdrOO4Oindex> CLAIMIT_idx {get;set;}
        public stHdrOO4Otbl CLAIMIT_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }
        

        public CLAIMIT()
        {
            // Each column spans lBegPos to lEndPos, lMaxLen equals their difference, and the next
            // column starts two bytes later; for example Type spans 0 to 8, Id begins at 10, and
            // Buffer spans 60 to 316 for 256 bytes.
            this.CLAIMIT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 7, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256},
new stHdrOO4Ocol(){siColId = 8, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 318, lEndPos = 574, lMaxLen = 256}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex14 = new List<stHdrOO4Oindex>();
            erspSchema_stHdrOO4Oindex14.Add(new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5} });
            // siColIdxId lists column siColId values, so {1,2,3,4} is Type, Id, InsNumber and
            // Treatment; lKeyLen 40 matches four key columns of lMaxLen 8, each plus 2.
            erspSchema_stHdrOO4Oindex14.Add(new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[]{1,2,3,4} });
            this.CLAIMIT_idx = erspSchema_stHdrOO4Oindex14;
            // lRecSize 576 is the last column's lEndPos 574 plus 2, and siPrimaryIdx 1 is the
            // zero-based list position of CLAIMIT_PRIMARY rather than its siIdxId 2, so reordering
            // the index list requires changing it.
            this.CLAIMIT_tab = new stHdrOO4Otbl() {szTableName = "CLAIMIT", siNumCol = 8, lRecSize = 576, lBufSize = 610, pColumn = this.CLAIMIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.CLAIMIT_idx};
        }
    }
}
