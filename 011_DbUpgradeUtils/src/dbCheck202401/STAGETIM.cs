/*
 * Builds the fixed description of the STAGETIM table, where the Stage and ProvType columns
 * together form a unique primary key and Minutes is the only other column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class STAGETIM
    {
        /// <summary>
        /// ProvType has lPrec 1 and lMaxLen 2, so it spans 9 to 11 after Stage ends at 7, and
        /// Minutes follows at 13.
        /// </summary>
        public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
        public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
        public stHdrOO4Otbl STAGETIM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (STAGETIM_tab); }

        public STAGETIM()
        {
            // Columns
            STAGETIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Stage", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "Minutes", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 13 is (7 + 2) + (2 + 2), and listing { 1, 2 } puts Stage first in the key.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STAGETIM", siIdxId = 1, szName = "STAGETIM_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13,
                siColIdxId = new short[] { 1, 2 }
            });

            // The header's lRecSize 23 is Minutes' lEndPos 21 plus 2.
            STAGETIM_idx = idx;

            // Table definition
            STAGETIM_tab = new stHdrOO4Otbl
            {
                szTableName = "STAGETIM",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 26,
                pColumn = STAGETIM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STAGETIM_idx
            };
        }
    }
}
