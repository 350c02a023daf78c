/*
 * Builds the CLAIMEOB table definition in its constructor from literals: six column descriptors,
 * two index descriptors and a table descriptor tying them together, returned by GetTableDefn. Its
 * first column, ClaimEOB, is the primary key here. It is also the column that the
 * CLAIMCAS_CLAIMEOB and CLAIMEIT_CLAIMEOB indexes key on.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLAIMEOB
    {
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }

        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMEOB_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }
        public CLAIMEOB()
        {
            // EOBNumber is the one column wider than 8 bytes, 21 bytes from 30 to 51. So
            // CreateAudit starts at 53 and Type ends at 71, off the ten-byte steps of the first
            // three columns.
            CLAIMEOB_col = new List<stHdrOO4Ocol>
            {
                // column 1: ClaimEOB
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: Id
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: InsNumber
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: EOBNumber
                new stHdrOO4Ocol { siColId = 4, szName = "EOBNumber", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21 }, 

                // column 5: CreateAudit
                new stHdrOO4Ocol { siColId = 5, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }, 

                // column 6: Type
                new stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
            };
            // CLAIMEOB_ID keys on Id (siColId 2) with siUnique 0, and the primary keys on ClaimEOB
            // (siColId 1). Each is one 8-byte column, so lKeyLen is 10.
            CLAIMEOB_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIMEOB_ID
                new stHdrOO4Oindex {
                    szTableName = "CLAIMEOB",
                    siIdxId = 1,
                    szName = "CLAIMEOB_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 2 }},

                // index 2: CLAIMEOB_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIMEOB",
                    siIdxId = 2,
                    szName = "CLAIMEOB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 }}
            };

            // lRecSize 73 is Type's end, 71, plus 2. siPrimaryIdx 1 selects CLAIMEOB_PRIMARY, the
            // second entry in CLAIMEOB_idx.
            CLAIMEOB_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMEOB",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 98,
                pColumn = CLAIMEOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEOB_idx
            };
        }
    }
}
