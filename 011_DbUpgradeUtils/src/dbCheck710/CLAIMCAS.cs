/*
 * Builds the CLAIMCAS table description in three steps. The constructor fills eight column
 * descriptors, then two index descriptors whose siColIdxId values are siColId numbers, then a
 * table descriptor holding counts, record size and references to both lists. GetTableDefn returns
 * that finished descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMCAS
    {
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }
        /// <summary>
        /// Points at the same lists as CLAIMCAS_col and CLAIMCAS_idx; replacing either list later
        /// through its setter does not update this descriptor.
        /// </summary>
        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAS_tab;
        }

        public CLAIMCAS()
        {
            CLAIMCAS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets step by lMaxLen plus 2. Four 8-byte columns fill 0 to 38, CAReason
                    // takes 7 bytes from 40 to 47, and Amount resumes at 49.
                    siColId = 1,
                    szName = "ClaimCAS",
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
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "CAReason",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 40,
                    lEndPos = 47,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "GroupCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 69,
                    lEndPos = 76,
                    lMaxLen = 7
                },
            };
            
            // Indexes are appended one by one, in siIdxId order, after the column list exists.
            CLAIMCAS_idx = new List<stHdrOO4Oindex>();
            // Secondary key on ClaimEOB (siColId 2), the column whose name matches CLAIMEOB's
            // primary key column. siUnique is 0 here, unlike the primary entry, and lKeyLen is 8 +
            // 2 = 10.
            CLAIMCAS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMCAS",
                    siIdxId = 1,
                    szName = "CLAIMCAS_CLAIMEOB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2, }
                }
            );
            // Primary key on ClaimCAS. It is listed second, hence siPrimaryIdx 1 below; swapping
            // the two Add calls would require changing siPrimaryIdx.
            CLAIMCAS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMCAS",
                    siIdxId = 2,
                    szName = "CLAIMCAS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
    
            // siNumCol 8 and siNumIdx 2 restate the list counts. lRecSize 78 is GroupCode's
            // lEndPos 76 plus 2.
            CLAIMCAS_tab = new stHdrOO4Otbl()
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
