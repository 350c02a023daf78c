/*
 * Builds the fixed layout of the CLAIMCAH table: nine column descriptors, one index descriptor and
 * a table descriptor that links them, all set from literals in the constructor and returned by
 * GetTableDefn. Its columns 2 to 9 repeat the eight CLAIMCAS columns in name, type code, precision
 * and length. Each of those spans sits 10 bytes later, to make room for the leading ClaimCAH
 * column at 0 to 8.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMCAH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAH_tab;
        }
        public CLAIMCAH()
        {
            // CAReason ends at 57 with length 7, so Amount starts at 59 and every later column is
            // off the ten-byte steps of the first five. Amount is the one siType 2 column with
            // lPrec 0; the others here carry 5 or 10.
            CLAIMCAH_col = new List<stHdrOO4Ocol>
            {
                // column 1: ClaimCAH
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimCAH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: ClaimCAS
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: ClaimEOB
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: Type
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 

                // column 5: Treatment
                new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 

                // column 6: CAReason
                new stHdrOO4Ocol { siColId = 6, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 }, 

                // column 7: Amount
                new stHdrOO4Ocol { siColId = 7, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }, 

                // column 8: Audit
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }, 

                // column 9: GroupCode
                new stHdrOO4Ocol { siColId = 9, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen = 7 }
            };
            // The only index is the primary, keyed on ClaimCAH alone, so lKeyLen is 8 + 2 = 10 and
            // siPrimaryIdx below is 0.
            CLAIMCAH_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIMCAH_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIMCAH",
                    siIdxId = 1,
                    szName = "CLAIMCAH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 }}
            };

            // lRecSize 88 is GroupCode's end, 86, plus 2, and siNumIdx 1 matches the single index
            // in CLAIMCAH_idx.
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
