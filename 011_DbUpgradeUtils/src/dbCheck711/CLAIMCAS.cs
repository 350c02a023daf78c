/*
 * Describes the CLAIMCAS table layout: eight column records, two index records and a table record
 * that takes both lists. The constructor must build the lists before the table record, which reads
 * them from the properties. GetTableDefn simply returns that table record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMCAS
    {
        #region Column Definition
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIMCAS_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAS_tab;
        }
        /// <summary>
        /// Columns are packed two bytes apart, with lMaxLen equal to lEndPos minus lBegPos.
        /// ClaimCAS covers 0 to 8 and ClaimEOB 10 to 18. The 7-byte CAReason at 40 to 47 moves
        /// Amount to 49 rather than 50.
        /// </summary>
        public CLAIMCAS()
        {
            // Create the column definition
            CLAIMCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ClaimCAS", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ClaimEOB", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Type", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Treatment", siType =  2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "CAReason", siType =  96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen =  7 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Amount", siType =  2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Audit", siType =  2, lPrec =  10, lBegPos = 59, lEndPos = 67, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "GroupCode", siType =  96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen =  7 },
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // Non-unique lookup on ClaimEOB, siColId 2; its 8 bytes plus 2 give lKeyLen 10.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMCAS",
                siIdxId = 1,
                szName = "CLAIMCAS_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Unique primary key on ClaimCAS alone, listed second after the ClaimEOB index.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMCAS",
                siIdxId = 2,
                szName = "CLAIMCAS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMCAS_idx = lIndexes;
            // siPrimaryIdx 1 is the zero-based position of CLAIMCAS_PRIMARY in CLAIMCAS_idx.
            // lRecSize 78 is GroupCode's lEndPos 76 plus 2.
            CLAIMCAS_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMCAS",
                siNumCol = 8,
                lRecSize =78,
                lBufSize =110,
                pColumn= CLAIMCAS_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=CLAIMCAS_idx
            };

        }

    }
}
