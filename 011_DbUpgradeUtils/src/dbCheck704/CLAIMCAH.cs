/*
 * Defines the CLAIMCAH table as literal metadata with nine columns and a single primary index,
 * built in the constructor and handed out by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => CLAIMCAH_tab;

        public CLAIMCAH()
        {
            // Amount is the one column with lPrec 0, yet it still takes 8 bytes. The 7-byte
            // CAReason moves the later starts off multiples of ten, so Amount begins at 57 + 2 =
            // 59.
            CLAIMCAH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClaimCAH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 7, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen = 7 }
            };

            // The only index is the primary key over ClaimCAH, siColId 1: an 8-byte column plus 2
            // gives lKeyLen 10.
            CLAIMCAH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLAIMCAH", siIdxId = 1, szName = "CLAIMCAH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // With one index, siPrimaryIdx is 0. lRecSize 88 is GroupCode's end, 86, plus 2, while
            // lBufSize is a separate literal that does not follow from that sum.
            CLAIMCAH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMCAH",
                siNumCol = 9,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = CLAIMCAH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMCAH_idx
            };
        }
    }
}
