/*
 * Describes the CCDASCH table: twenty-one columns at fixed byte offsets, a primary index on the
 * first column, and a second index with no key columns, all gathered into the descriptor that
 * GetTableDefn returns. The constructor fills the column list, then the index list, then the
 * descriptor. Because the descriptor keeps references to the two lists, entries added to
 * CCDASCH_col after construction also show up through pColumn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CCDASCH
    {
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }

        public stHdrOO4Otbl CCDASCH_tab { get; set; }
        /// <summary>
        /// GetTableDefn returns whatever CCDASCH_tab holds at the time of the call, so a caller
        /// that sets CCDASCH_tab changes what later calls get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => CCDASCH_tab;

        public CCDASCH()
        {
            // Every column here with siType 2 or 12 takes 8 bytes whatever its lPrec, so offsets
            // step by 10 up to SchEndDate at 160 to 168. SELECTPTQUERY then takes 484 bytes, from
            // 170 to 654, and the next column starts at 656. OracleDir and FilePrefix take 255 + 1
            // = 256 bytes each, and FilePrefix ends at 1180.
            CCDASCH_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10,
                lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 2, szName = "CCDAType", siType = 2, lPrec = 5,
                lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 3, szName = "SaveToAttach", siType = 2, lPrec = 5,
                lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 4, szName = "AtSect", siType = 2, lPrec = 10,
                lBegPos = 30, lEndPos = 38, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 5, szName = "AtTab", siType = 2, lPrec = 10,
                lBegPos = 40, lEndPos = 48, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 6, szName = "SaveAsFile", siType = 2, lPrec = 5,
                lBegPos = 50, lEndPos = 58, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 7, szName = "HasDateTimeRange", siType = 2, lPrec = 5,
                lBegPos = 60, lEndPos = 68, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 8, szName = "FromDate", siType = 12, lPrec = 1,
                lBegPos = 70, lEndPos = 78, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 9, szName = "FromTime", siType = 2, lPrec = 10,
                lBegPos = 80, lEndPos = 88, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 10, szName = "ToDate", siType = 12, lPrec = 1,
                lBegPos = 90, lEndPos = 98, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 11, szName = "ToTime", siType = 2, lPrec = 10,
                lBegPos = 100, lEndPos = 108, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 12, szName = "SchStartDate", siType = 12, lPrec = 1,
                lBegPos = 110, lEndPos = 118, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 13, szName = "SchStartTime", siType = 2, lPrec = 10,
                lBegPos = 120, lEndPos = 128, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 14, szName = "CanRepeat", siType = 2, lPrec = 5,
                lBegPos = 130, lEndPos = 138, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 15, szName = "CycleType", siType = 2, lPrec = 5,
                lBegPos = 140, lEndPos = 148, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 16, szName = "CycleWeekday", siType = 2, lPrec = 5,
                lBegPos = 150, lEndPos = 158, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 17, szName = "SchEndDate", siType = 12, lPrec = 1,
                lBegPos = 160, lEndPos = 168, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 18, szName = "SELECTPTQUERY", siType = 112, lPrec = 1,
                lBegPos = 170, lEndPos = 654, lMaxLen = 484
            },
            new stHdrOO4Ocol {
                siColId = 19, szName = "Audit", siType = 2, lPrec = 10,
                lBegPos = 656, lEndPos = 664, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 20, szName = "OracleDir", siType = 1, lPrec = 255,
                lBegPos = 666, lEndPos = 922, lMaxLen = 256
            },
            new stHdrOO4Ocol {
                siColId = 21, szName = "FilePrefix", siType = 1, lPrec = 255,
                lBegPos = 924, lEndPos = 1180, lMaxLen = 256
            }};

            // siIdxId counts from 1 across the two entries, and siNumIdx 2 in the descriptor
            // repeats the list count.
            CCDASCH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                // lKeyLen 10 is CCDASch's 8 bytes plus 2. The second entry has siFldsInKey 0,
                // lKeyLen 0 and an empty, not null, siColIdxId array. It is unique but not
                // primary, and it still counts toward siNumIdx.
                szTableName = "CCDASCH", siIdxId = 1, szName = "CCDASCH_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] {1}
                },
                new stHdrOO4Oindex {
                szTableName = "CCDASCH", siIdxId = 2, szName = "SYS_IL0000035092C00018$$",
                siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
                siColIdxId = new short[0]
                }};

            // lRecSize 1182 is FilePrefix's lEndPos 1180 plus 2. siPrimaryIdx 0 matches the list
            // position of CCDASCH_PRIMARY, not its siIdxId of 1.
            CCDASCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn = CCDASCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CCDASCH_idx
            };
        }
    }
}
