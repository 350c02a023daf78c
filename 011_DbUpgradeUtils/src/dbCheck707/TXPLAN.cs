/*
 * Builds the TXPLAN table definition: nine column entries mixing 8-byte numeric fields with text
 * fields, two index entries, and a table entry over both that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPLAN
    {
        public List<stHdrOO4Ocol> TXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> TXPLAN_idx { get; set; }
        public stHdrOO4Otbl TXPLAN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPLAN_tab; }
        public TXPLAN()
        {
            // Text columns (siType 1) reserve lPrec plus one byte, and a 2-byte gap separates
            // every column: Description has lPrec 30, so lMaxLen 31, running 20 to 51, and
            // ChiefConcern starts at 53.
            TXPLAN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ChiefConcern", siType = 1, lPrec = 255, lBegPos = 53, lEndPos = 309, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "InactiveReason", siType = 1, lPrec = 4000, lBegPos = 321, lEndPos = 4322, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 7, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 4324, lEndPos = 4332, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4334, lEndPos = 4342, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4344, lEndPos = 4352, lMaxLen = 8 }
            };
            // The primary index is listed second here, after the non-unique index on Patient
            // (siColId 2).
            TXPLAN_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPLAN", siIdxId = 1, szName = "TXPLAN_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex() { szTableName = "TXPLAN", siIdxId = 2, szName = "TXPLAN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
            };
            // siPrimaryIdx is a zero-based position in TXPLAN_idx, so 1 selects TXPLAN_PRIMARY and
            // must follow any change in index order; lRecSize 4354 is Audit's end of 4352 plus 2.
            TXPLAN_tab = new stHdrOO4Otbl() { szTableName = "TXPLAN", siNumCol = 9, lRecSize = 4354, lBufSize = 4386, pColumn = TXPLAN_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPLAN_idx };
        }
    }
}
