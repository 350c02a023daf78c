/*
 * Describes the TXPLANH table: ten columns, two indexes and a table entry built from them and
 * exposed by GetTableDefn; its columns repeat those of TXPLAN in the same order, with TxPlanH
 * added in front.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPLANH
    {
        public List<stHdrOO4Ocol> TXPLANH_col { get; set; }
        public List<stHdrOO4Oindex> TXPLANH_idx { get; set; }
        public stHdrOO4Otbl TXPLANH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPLANH_tab; }
        public TXPLANH()
        {
            // Inserting TxPlanH first shifts every later column by 10 bytes against TXPLAN:
            // Description moves from 20 to 30 and Audit ends at 4362 instead of 4352.
            TXPLANH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPlanH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ChiefConcern", siType = 1, lPrec = 255, lBegPos = 63, lEndPos = 319, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "InactiveReason", siType = 1, lPrec = 4000, lBegPos = 331, lEndPos = 4332, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 8, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 4334, lEndPos = 4342, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4344, lEndPos = 4352, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4354, lEndPos = 4362, lMaxLen = 8 }
            };
            // The primary key is TxPlanH alone; the second entry indexes TxPlan, siColId 2, and is
            // marked non-unique.
            TXPLANH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPLANH", siIdxId = 1, szName = "TXPLANH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex() { szTableName = "TXPLANH", siIdxId = 2, szName = "TXPLANH_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} }
            };
            // lRecSize 4364 is the last end position 4362 plus the 2-byte gap; siPrimaryIdx 0
            // points at the first index entry, unlike TXPLAN where the primary index comes second.
            TXPLANH_tab = new stHdrOO4Otbl() { szTableName = "TXPLANH", siNumCol = 10, lRecSize = 4364, lBufSize = 4402, pColumn = TXPLANH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPLANH_idx };
        }
    }
}
