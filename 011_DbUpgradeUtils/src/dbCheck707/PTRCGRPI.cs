/*
 * Builds a fixed description of the PTRCGRPI table in the constructor. It holds four column
 * entries, one primary index over the first two columns, and a table header that refers to both
 * lists and repeats their counts. GetTableDefn returns that header as stored, with nothing
 * computed on the call.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTRCGRPI
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRCGRPI_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }
        public PTRCGRPI()
        {
            // Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen, giving 0..8, 10..18, 20..28 and 30..38.
            PTRCGRPI_col = new()
            {
                new() { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PTRCGRPI_idx = wk_stHdrOO4Oindex;
            // The header is built last because it reads both list properties, which would still be
            // null earlier. lRecSize 40 is the last lEndPos, 38, plus 2, and siPrimaryIdx 0 is the
            // primary index's zero-based place in the list.
            PTRCGRPI_tab = new() { szTableName = "PTRCGRPI", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTRCGRPI_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRCGRPI_idx };
        }
    }
}
