/*
 * Builds a fixed description of the "STNGRPIT" table: two columns, a unique primary index over
 * both and a header that links them. All of it is created in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class STNGRPIT
    {
        #region Properties
        public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
        public stHdrOO4Otbl STNGRPIT_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRPIT_tab;
        }
        #region Constructor
        public STNGRPIT()
        {
            STNGRPIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // StnGrp has the same 7-byte width as in STNGRP (0 to 7). Station follows at 9
                    // with 8 bytes, ending at 17.
                    siColId = 1,
                    szName = "StnGrp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Station",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                }
            };

            STNGRPIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "STNGRPIT",
                    siIdxId = 1,
                    szName = "STNGRPIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // The key length 19 is (7 + 2) + (8 + 2). lRecSize is also 17 + 2 = 19, since the key
            // covers every column.
            STNGRPIT_tab = new stHdrOO4Otbl { szTableName = "STNGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 26, pColumn = STNGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRPIT_idx };
        }
        #endregion
    };
}
