/*
 * Holds the hard-coded schema of the CQMVALSET table: six column records laid out back to back, a
 * single-column unique index, and a table record that carries both lists plus the record and
 * buffer sizes. The constructor builds them in that order because the table record needs the two
 * finished lists; callers then read the whole thing through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CQMVALSET
    {
        private List<stHdrOO4Ocol> _CQMVALSET_col;

        /// <summary>
        /// Replacing this list after construction does not change CQMVALSET_tab, which was handed
        /// the list built in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> CQMVALSET_col
        {
            get { return _CQMVALSET_col; }
            set { _CQMVALSET_col = value; }
        }

        private List<stHdrOO4Oindex> _CQMVALSET_idx;

        public List<stHdrOO4Oindex> CQMVALSET_idx
        {
            get { return _CQMVALSET_idx; }
            set { _CQMVALSET_idx = value; }
        }

        private stHdrOO4Otbl _CQMVALSET_tab;

        public stHdrOO4Otbl CQMVALSET_tab
        {
            get { return _CQMVALSET_tab; }
            set { _CQMVALSET_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMVALSET_tab;
        }

        public CQMVALSET()
        {
            // For both siType 1 and siType 96 columns lMaxLen is lPrec + 1, while the siType 2
            // column Version is 8 long at precision 5; positions advance by lMaxLen + 2, so Title
            // ends at 41 + 256 = 297 and NeutralId starts at 299.
            CQMVALSET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CQM",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 0,
                    lEndPos = 4,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "NQF",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 6,
                    lEndPos = 39,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Title",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 41,
                    lEndPos = 297,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "NeutralId",
                    siType = 96,
                    lPrec = 36,
                    lBegPos = 299,
                    lEndPos = 336,
                    lMaxLen = 37
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "SpecificId",
                    siType = 96,
                    lPrec = 36,
                    lBegPos = 338,
                    lEndPos = 375,
                    lMaxLen = 37
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Version",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 377,
                    lEndPos = 385,
                    lMaxLen = 8
                }
            };

            // The key is CQM alone, so lKeyLen 6 is its lMaxLen 4 plus the 2-byte gap.
            CQMVALSET_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CQMVALSET",
                    siIdxId = 1,
                    szName = "CQMVALSET_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 6,
                    siColIdxId = new short[]{1}
                }
            };

            // lRecSize 387 is Version's end 385 plus 2; siNumCol 6 and siNumIdx 1 repeat the list
            // counts and must be edited with them, and siPrimaryIdx 0 picks the first entry of
            // pIndex.
            CQMVALSET_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }
}
