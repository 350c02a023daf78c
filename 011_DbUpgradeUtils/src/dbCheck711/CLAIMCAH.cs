/*
 * Lays out the CLAIMCAH table as nine column records, one index and a table record. All three are
 * built in the constructor in that order, so the table record can take the finished lists.
 * GetTableDefn returns the table record unchanged.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMCAH
    {
        #region Column Definition
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIMCAH_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAH_tab;
        }
        /// <summary>
        /// Each column starts two bytes past the previous end, with lMaxLen equal to lEndPos minus
        /// lBegPos. CAReason spans 50 to 57 (7 bytes), so Amount starts at 59 and GroupCode ends at
        /// 86.
        /// </summary>
        public CLAIMCAH()
        {
            // Create the column definition
            CLAIMCAH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ClaimCAH", siType =  2, lPrec =10 , lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ClaimCAS", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "ClaimEOB", siType =  2, lPrec =  10, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Type", siType =  2, lPrec =  5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Treatment", siType =  2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "CAReason", siType =  96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen =  7 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Amount", siType =  2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Audit", siType =  2, lPrec =  10, lBegPos = 69, lEndPos = 77, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "GroupCode", siType =  96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen =  7 },
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // The sole index, keyed on ClaimCAH (siColId 1) alone: an 8-byte column plus 2 gives
            // lKeyLen 10.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMCAH",
                siIdxId = 1,
                szName = "CLAIMCAH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMCAH_idx = lIndexes;
            // With a single index, the primary one sits at position 0, hence siPrimaryIdx 0.
            // lRecSize 88 is GroupCode's lEndPos 86 plus 2, and siNumCol 9 matches the column
            // list.
            CLAIMCAH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMCAH",
                siNumCol = 9,
                lRecSize =88,
                lBufSize =126,
                pColumn= CLAIMCAH_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=CLAIMCAH_idx
            };

        }

    }
}
