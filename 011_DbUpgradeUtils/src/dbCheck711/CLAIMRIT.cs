/*
 * Describes the CLAIMRIT table in memory: five column entries, one primary index on ClaimRit, and
 * a header built from both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMRIT
    {
        /// <summary>
        /// Four of the columns take 8 bytes each. RARemark, type 96 with lPrec 6, takes 7, so Audit
        /// starts at 39 rather than 40.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        /// <summary>
        /// Returns the header held in CLAIMRIT_tab, which the constructor fills only after the
        /// column and index lists exist.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }

        // Constructor to initialize the lists and properties
        public CLAIMRIT()
        {
            // Define the list of columns
            CLAIMRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimRit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            // Define the list of indices (only primary key in this case)
            CLAIMRIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "CLAIMRIT", siIdxId = 1, szName = "CLAIMRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siNumCol 5 and siNumIdx 1 are literals that repeat the list counts, so they must be
            // changed by hand if entries are added. lRecSize 49 is Audit's end, 47, plus 2.
            CLAIMRIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx
            };
        }
    }
}
