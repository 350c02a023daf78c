/*
 * Describes the eight-column CLAIMCAS record and two indexes, one on ClaimEOB and a primary one on
 * ClaimCAS, and exposes them as one table entry through GetTableDefn. Offsets advance by each
 * column's lMaxLen plus a two-byte gap, and the table entry is built last from both finished
 * lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIMCAS
    {
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table unless CLAIMCAS_tab has since been replaced through its
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAS_tab;
        }

        public CLAIMCAS()
        {
            // CAReason and GroupCode have lMaxLen 7, one more than lPrec, so the column after
            // CAReason starts at 47 + 2 = 49.
            CLAIMCAS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7 }
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIMCAS";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIMCAS_CLAIMEOB";
            idx1.siPrimary = 0;
            idx1.siUnique = 0;
            idx1.siFldsInKey = 1;
            // Column 2 is ClaimEOB, lMaxLen 8, so lKeyLen is 8 + 2 = 10.
            idx1.lKeyLen = 10;
            idx1.siColIdxId = new short[] { 2};
            idxList.Add(idx1);
            stHdrOO4Oindex idx2 = new stHdrOO4Oindex();
            idx2.szTableName = "CLAIMCAS";
            idx2.siIdxId = 2;
            idx2.szName = "CLAIMCAS_PRIMARY";
            // The primary entry is added second, so it sits at list position 1.
            idx2.siPrimary = 1;
            idx2.siUnique = 1;
            idx2.siFldsInKey = 1;
            idx2.lKeyLen = 10;
            idx2.siColIdxId = new short[] { 1};
            idxList.Add(idx2);
            CLAIMCAS_idx = idxList;
            // siPrimaryIdx 1 matches that position. lRecSize 78 is GroupCode's lEndPos of 76 plus
            // two.
            CLAIMCAS_tab = new stHdrOO4Otbl { szTableName = "CLAIMCAS", siNumCol = 8, lRecSize = 78, lBufSize = 110, pColumn = CLAIMCAS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMCAS_idx };
        }
    }
}
