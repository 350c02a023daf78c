/*
 * Describes the ILOG table as seven column records, one primary index and a table record. The
 * constructor fills the columns, then the index, then the table record, which GetTableDefn
 * returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ILOG
    {
        #region Properties

        /// <summary>
        /// The two text columns (siType 1) take lMaxLen one above lPrec: 100 gives 101 and 128
        /// gives 129.
        /// </summary>
        public List<stHdrOO4Ocol> ILOG_col { get; set; }

        /// <summary>
        /// Holds one entry, so the table's siPrimaryIdx of 0 points at it.
        /// </summary>
        public List<stHdrOO4Oindex> ILOG_idx { get; set; }

        public stHdrOO4Otbl ILOG_tab { get; set; }

        #endregion

        /// <summary>
        /// Returns the record built in the constructor, or whatever ILOG_tab was later set to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ILOG_tab;
        }


        /// <summary>
        /// The lists must be filled before the table record, since pColumn and pIndex take the list
        /// values at that moment.
        /// </summary>
        public ILOG()
        {
            ILOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Slots follow one another with a two-byte gap: UserName ends at 111, so
                    // Action starts at 113.
                    siColId = 1,
                    szName = @"iLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = @"UserName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 10,
                    lEndPos = 111,
                    lMaxLen = 101,
                },

                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = @"Action",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = @"Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = @"Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = @"Terminal",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 143,
                    lEndPos = 272,
                    lMaxLen = 129,
                },

                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = @"iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 274,
                    lEndPos = 282,
                    lMaxLen = 8,
                },

            };

            ILOG_idx = new List<stHdrOO4Oindex>();



            {
                // lKeyLen 10 is column 1's lMaxLen of 8 plus the two-byte gap.
                ILOG_idx.Add(new stHdrOO4Oindex
                {
                    szTableName = @"ILOG",
                    siIdxId = 1,
                    szName = @"ILOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1,  }
                });
            }


            // lRecSize 284 is Terminal's... no, the last lEndPos, 282 (iUser), plus 2. siNumCol 7
            // and siNumIdx 1 must be kept equal to the list counts by hand.
            ILOG_tab = new stHdrOO4Otbl
            {
                szTableName = @"ILOG",
                siNumCol = 7,
                lRecSize = 284,
                lBufSize = 306,
                pColumn = ILOG_col,
                siNumIdx = 1,
        siPrimaryIdx = 0,
                pIndex = ILOG_idx
            };
        }
    }
}
