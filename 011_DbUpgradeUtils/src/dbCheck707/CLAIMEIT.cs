/*
 * Defines the CLAIMEIT table layout in its constructor: seven column descriptors, two index
 * descriptors and a table descriptor that references both lists, returned by GetTableDefn. Column
 * spans, key lengths and the record size are literal values that depend on each other. Editing one
 * column's width means updating later offsets, lRecSize and any key that includes that column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }

        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMEIT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }
        public CLAIMEIT()
        {
            // Deductible, CoPay and CoIns are siType 2 with lPrec 0, unlike the other siType 2
            // columns (10 or 5). AdjudicationDate uses siType 12, like Date in CLAIM. All seven
            // columns are 8 bytes wide, so start positions step by 10: 0, 10, 20 up to 60.
            CLAIMEIT_col = new List<stHdrOO4Ocol>
            {
                // column 1: ClaimEIt
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimEIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: ClaimEOB
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: Treatment
                new stHdrOO4Ocol { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: Deductible
                new stHdrOO4Ocol { siColId = 4, szName = "Deductible", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 

                // column 5: CoPay
                new stHdrOO4Ocol { siColId = 5, szName = "CoPay", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 

                // column 6: CoIns
                new stHdrOO4Ocol { siColId = 6, szName = "CoIns", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 

                // column 7: AdjudicationDate
                new stHdrOO4Ocol { siColId = 7, szName = "AdjudicationDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };
            // This follows the same pattern as CLAIMCAS and CLAIMEOB: a siUnique 0 key on ClaimEOB
            // (siColId 2) plus a unique primary on the first column. Each key is one 8-byte
            // column, so lKeyLen is 8 + 2 = 10.
            CLAIMEIT_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIMEIT_CLAIMEOB
                new stHdrOO4Oindex {
                    szTableName = "CLAIMEIT",
                    siIdxId = 1,
                    szName = "CLAIMEIT_CLAIMEOB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 2 }},

                // index 2: CLAIMEIT_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIMEIT",
                    siIdxId = 2,
                    szName = "CLAIMEIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 }}
            };

            // lRecSize 70 is AdjudicationDate's end, 68, plus 2. siPrimaryIdx 1 is the zero-based
            // position of CLAIMEIT_PRIMARY in CLAIMEIT_idx.
            CLAIMEIT_tab = new stHdrOO4Otbl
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
