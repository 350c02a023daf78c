/*
 * Sets up the CLAIMCAS table definition in the constructor. It creates eight column descriptors
 * with byte spans, two index descriptors that name key columns by siColId, and a table descriptor
 * that links the lists with counts and sizes. GetTableDefn returns that descriptor, and all values
 * are literals. The same eight columns reappear in CLAIMCAH as its columns 2 to 9, with every span
 * 10 bytes later.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLAIMCAS
    {
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMCAS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAS_tab;
        }
        public CLAIMCAS()
        {
            // CAReason takes 40 to 47 (7 bytes), and Amount begins at 49, two bytes after the end,
            // as in every layout here. Changing a width shifts every later column and lRecSize.
            CLAIMCAS_col = new List<stHdrOO4Ocol>
            {
                // column 1: ClaimCAS
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: ClaimEOB
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: Type
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: Treatment
                new stHdrOO4Ocol { siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 

                // column 5: CAReason
                new stHdrOO4Ocol { siColId = 5, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 }, 

                // column 6: Amount
                new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }, 

                // column 7: Audit
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }, 

                // column 8: GroupCode
                new stHdrOO4Ocol { siColId = 8, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7 }
            };
            // CLAIMCAS_CLAIMEOB keys on ClaimEOB (siColId 2) and, unlike the primary on ClaimCAS,
            // has siUnique 0. Both keys are one 8-byte column, so each lKeyLen is 8 + 2 = 10.
            CLAIMCAS_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIMCAS_CLAIMEOB
                new stHdrOO4Oindex {
                    szTableName = "CLAIMCAS",
                    siIdxId = 1,
                    szName = "CLAIMCAS_CLAIMEOB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 2 }},

                // index 2: CLAIMCAS_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIMCAS",
                    siIdxId = 2,
                    szName = "CLAIMCAS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 }}
            };

            // siPrimaryIdx 1 picks CLAIMCAS_PRIMARY, the second list entry. lRecSize 78 is
            // GroupCode's end, 76, plus 2.
            CLAIMCAS_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMCAS",
                siNumCol = 8,
                lRecSize = 78,
                lBufSize = 110,
                pColumn = CLAIMCAS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMCAS_idx
            };
        }
    }
}
