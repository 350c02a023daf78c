/*
 * Defines the PTERX table as data: seven columns, one primary index on column 1 and a table record
 * joining them. The constructor builds the columns, then the single-entry index list, then the
 * table record that reads both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }

        public PTERX()
        {
            // The five LastUpdate columns are siType 1 with lPrec 24 and span 25 bytes each, one
            // more than lPrec. Each starts two bytes after the previous lEndPos; for example,
            // LastUpdateRx ends at 35 and LastUpdateMeds begins at 37.
            PTERX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LastUpdateRx",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 10,
                    lEndPos = 35,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LastUpdateMeds",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 37,
                    lEndPos = 62,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LastUpdateReviews",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 64,
                    lEndPos = 89,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LastUpdateAllergies",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 91,
                    lEndPos = 116,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "LastUpdateProblems",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 118,
                    lEndPos = 143,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RequiresSync",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> _PTERX_idx_tmp = new List<stHdrOO4Oindex>();

            // The sole index, primary and unique on Patient (column 1); with only one entry, the
            // table's siPrimaryIdx has to be 0.
            _PTERX_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTERX",
                siIdxId = 1,
                szName = "PTERX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            PTERX_idx = _PTERX_idx_tmp;

            // Needs PTERX_col and PTERX_idx assigned first. lRecSize 155 is RequiresSync's lEndPos
            // 153 plus the usual 2, and siNumCol 7 and siNumIdx 1 are literals kept in step with
            // the lists by hand.
            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = 7,
                lRecSize = 155,
                lBufSize = 162,
                pColumn = PTERX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTERX_idx
            };
        }
    }
}
