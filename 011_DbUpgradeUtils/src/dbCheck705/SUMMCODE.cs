/*
 * Builds a fixed description of the "SUMMCODE" table: eight column layouts, a unique primary index
 * on the first column and a header that points at both lists. Everything is set in the
 * constructor, and GetTableDefn returns the header. The offsets in the column list and the sizes
 * in the header are literals that have to stay consistent with each other.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SUMMCODE
    {
        #region Properties
        public List<stHdrOO4Ocol> SUMMCODE_col { get; set; }
        public List<stHdrOO4Oindex> SUMMCODE_idx { get; set; }
        public stHdrOO4Otbl SUMMCODE_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return SUMMCODE_tab;
        }
        #region Constructor
        /// <summary>
        /// Allocates fresh lists on every call, so separate SUMMCODE instances hold separate
        /// entries.
        /// </summary>
        public SUMMCODE()
        {
            SUMMCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // SummCode takes 7 bytes (lPrec 6 plus 1), and each later column starts 2 past
                    // the previous end: Type runs 9 to 17, then Description 19 to 50. Description,
                    // Value1Desc and Value2Desc each take 31 bytes for lPrec 30. The four siType 2
                    // flag columns take 8 bytes each, whatever their lPrec of 5.
                    siColId = 1,
                    szName = "SummCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Value1Desc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 52,
                    lEndPos = 83,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Value2Desc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 85,
                    lEndPos = 116,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AllowOverride",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ShowInAlerts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                }
            };

            // lKeyLen 9 is SummCode's 7 bytes plus 2, matching the other single-column keys built
            // on a 7-byte column.
            SUMMCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SUMMCODE",
                    siIdxId = 1,
                    szName = "SUMMCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 148 is Inactive's lEndPos 146 plus 2. siNumCol 8 and siNumIdx 1 repeat the
            // list counts rather than reading them, so adding a column or index means updating
            // these literals as well.
            SUMMCODE_tab = new stHdrOO4Otbl { szTableName = "SUMMCODE", siNumCol = 8, lRecSize = 148, lBufSize = 178, pColumn = SUMMCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUMMCODE_idx };
        }
        #endregion
    };
}
