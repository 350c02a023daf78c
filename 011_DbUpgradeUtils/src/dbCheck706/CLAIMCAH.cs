/*
 * Builds the CLAIMCAH table description: nine columns at fixed offsets with a two-byte gap after
 * each, one primary index on the first column, and a table entry that ties them together for
 * GetTableDefn. The table entry is built last because it reads both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table unless CLAIMCAH_tab has been reassigned through its
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAH_tab;
        }

        public CLAIMCAH()
        {
            // The siType 2 columns are all 8 bytes even where lPrec is 0, as for Amount. The
            // siType 96 columns CAReason and GroupCode have lMaxLen 7, one more than lPrec.
            CLAIMCAH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimCAH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen = 7 }
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIMCAH";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIMCAH_PRIMARY";
            idx1.siPrimary = 1;
            idx1.siUnique = 1;
            idx1.siFldsInKey = 1;
            // A one-column key on ClaimCAH, lMaxLen 8, gives 8 + 2 = 10.
            idx1.lKeyLen = 10;
            idx1.siColIdxId = new short[] { 1};
            idxList.Add(idx1);
            CLAIMCAH_idx = idxList;
            // With a single index, siPrimaryIdx is 0. lRecSize 88 is GroupCode's lEndPos of 86
            // plus two.
            CLAIMCAH_tab = new stHdrOO4Otbl { szTableName = "CLAIMCAH", siNumCol = 9, lRecSize = 88, lBufSize = 126, pColumn = CLAIMCAH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLAIMCAH_idx };
        }
    }
}
