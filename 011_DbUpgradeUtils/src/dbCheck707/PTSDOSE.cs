/*
 * Builds the fixed PTSDOSE table description in the constructor: six column entries, a single
 * primary index on the first column, and a header over both lists that GetTableDefn returns
 * unchanged. The header is made last, after both lists are set.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSDOSE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTSDOSE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTSDOSE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSE_tab;
        }
        public PTSDOSE()
        {
            // Offsets run from 0..8 through 50..58, with each column starting 2 past the last
            // lEndPos. EntryTime is the one siType 12 column and, like the siType 2 columns, has
            // lMaxLen 8.
            PTSDOSE_col = new()
            {
                new() { siColId = 1, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTSDOSE_idx = wk_stHdrOO4Oindex;
            // With a single index, siPrimaryIdx 0 is its only slot. lRecSize 60 is Audit's
            // lEndPos, 58, plus 2.
            PTSDOSE_tab = new() { szTableName = "PTSDOSE", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = PTSDOSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTSDOSE_idx };
        }
    }
}
