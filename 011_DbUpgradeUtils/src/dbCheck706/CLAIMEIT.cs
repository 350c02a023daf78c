/*
 * Describes the seven-column CLAIMEIT record, an index on ClaimEOB and a primary index on
 * ClaimEIt, and returns them in one table entry through GetTableDefn. Every column is 8 bytes
 * wide, so offsets step by 10 and the layout is easy to check by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }

        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table unless CLAIMEIT_tab has since been reassigned through
        /// its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            // Column n begins at (n - 1) × 10 and ends 8 bytes later. For example,
            // AdjudicationDate is column 7, so it spans 60 to 68.
            CLAIMEIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimEIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deductible", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "CoPay", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "CoIns", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AdjudicationDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIMEIT";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIMEIT_CLAIMEOB";
            idx1.siPrimary = 0;
            idx1.siUnique = 0;
            idx1.siFldsInKey = 1;
            // The ClaimEOB key is one 8-byte column, so lKeyLen is 8 + 2 = 10.
            idx1.lKeyLen = 10;
            idx1.siColIdxId = new short[] { 2};
            idxList.Add(idx1);
            stHdrOO4Oindex idx2 = new stHdrOO4Oindex();
            idx2.szTableName = "CLAIMEIT";
            idx2.siIdxId = 2;
            idx2.szName = "CLAIMEIT_PRIMARY";
            // This is the only entry marked primary, and it is added second, at list position 1.
            idx2.siPrimary = 1;
            idx2.siUnique = 1;
            idx2.siFldsInKey = 1;
            idx2.lKeyLen = 10;
            idx2.siColIdxId = new short[] { 1};
            idxList.Add(idx2);
            CLAIMEIT_idx = idxList;
            // siPrimaryIdx 1 matches that position. lRecSize 70 is the last lEndPos of 68 plus
            // two.
            CLAIMEIT_tab = new stHdrOO4Otbl { szTableName = "CLAIMEIT", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = CLAIMEIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMEIT_idx };
        }
    }
}
