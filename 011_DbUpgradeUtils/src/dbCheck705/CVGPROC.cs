/*
 * Defines the CVGPROC table in memory as three columns covered by a single composite primary
 * index. The constructor wraps both lists in a stHdrOO4Otbl record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }

        /// <summary>
        /// Returns CVGPROC_tab as set by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }

        public CVGPROC()
        {
            CVGPROC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Procedure, with siType 96 and lPrec 7, gets lMaxLen 8 (lPrec + 1) and spans
                    // 0 to 8. That is the same width as the siType 2 columns that follow at 10 and
                    // 20.
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Coverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
            };
            // One unique primary index covers all three columns, siColId 1, 2 and 3. lKeyLen is
            // 30, that is 3 fields × 10, even though Procedure's lMaxLen is 8, so lKeyLen here
            // does not follow the column widths.
            CVGPROC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "CVGPROC",
                    siIdxId = 1,
                    szName = "CVGPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        1,
                        2,
                        3
                    },
                },
            };
            // lRecSize 30 is PolIns's lEndPos, 28, plus 2, and lBufSize 42 is larger. siNumCol 3
            // and siNumIdx 1 match the lists.
            CVGPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CVGPROC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CVGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CVGPROC_idx
            };
        }
    }
}
