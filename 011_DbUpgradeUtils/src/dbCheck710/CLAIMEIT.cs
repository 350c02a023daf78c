/*
 * Builds the CLAIMEIT table description in the constructor: seven column descriptors, a secondary
 * and a primary index, and a table descriptor referring to both lists, which GetTableDefn returns.
 * Every column is 8 bytes wide, so column n starts at 10 * (n - 1) and the record data ends at 68.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
        /// <summary>
        /// Holds references to the column and index lists, so it has to be created after both are
        /// filled.
        /// </summary>
        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            CLAIMEIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Deductible, CoPay and CoIns have lPrec 0 while the identifier columns have
                    // lPrec 10, yet all take 8 bytes. AdjudicationDate uses siType 12 with lPrec
                    // 1, the same settings as CLAIM's Date column.
                    siColId = 1,
                    szName = "ClaimEIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Deductible",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "CoPay",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "CoIns",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "AdjudicationDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
            };
            
            CLAIMEIT_idx = new List<stHdrOO4Oindex>();
            // Secondary key on ClaimEOB (siColId 2), with lKeyLen 8 + 2 = 10 and siUnique 0.
            CLAIMEIT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMEIT",
                    siIdxId = 1,
                    szName = "CLAIMEIT_CLAIMEOB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2, }
                }
            );
            // Primary key on ClaimEIt. As the second entry it sits at list position 1, the value
            // siPrimaryIdx stores.
            CLAIMEIT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMEIT",
                    siIdxId = 2,
                    szName = "CLAIMEIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
    
            // lRecSize 70 is AdjudicationDate's lEndPos 68 plus the 2-byte gap. The counts 7 and 2
            // must be kept equal to the list sizes by hand.
            CLAIMEIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEIT",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CLAIMEIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEIT_idx
            };
        }
    }
}
