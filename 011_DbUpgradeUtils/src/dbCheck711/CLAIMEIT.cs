/*
 * Defines the CLAIMEIT table layout as seven column records, two index records and a table record.
 * The constructor assembles them in that order, so the table record can take the finished lists.
 * GetTableDefn returns the table record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMEIT
    {
        #region Column Definition
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIMEIT_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }
        /// <summary>
        /// Every column here is 8 bytes, and each starts two bytes past the last. That yields
        /// offsets 0, 10, 20 up to AdjudicationDate at 60 to 68.
        /// </summary>
        public CLAIMEIT()
        {
            // Create the column definition
            CLAIMEIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ClaimEIt", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ClaimEOB", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Treatment", siType =  2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Deductible", siType =  2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "CoPay", siType =  2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "CoIns", siType =  2, lPrec =  0, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "AdjudicationDate", siType =  12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen =  8 }
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // Non-unique lookup on ClaimEOB, siColId 2: 8 bytes plus 2 give lKeyLen 10.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEIT",
                siIdxId = 1,
                szName = "CLAIMEIT_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Unique primary key on ClaimEIt, siColId 1, also 10 bytes.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEIT",
                siIdxId = 2,
                szName = "CLAIMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMEIT_idx = lIndexes;
            // siPrimaryIdx 1 is the zero-based position of CLAIMEIT_PRIMARY in the index list.
            // lRecSize 70 is AdjudicationDate's lEndPos 68 plus 2.
            CLAIMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMEIT",
                siNumCol = 7,
                lRecSize =70,
                lBufSize =106,
                pColumn= CLAIMEIT_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=CLAIMEIT_idx
            };

        }

    }
}
