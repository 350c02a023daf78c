/*
 * Builds the fixed PTREFHIS table description in the constructor: eleven column entries, two
 * indexes, and a header that GetTableDefn returns as stored. Its columns are PTREFER's ten, with
 * the same types and sizes, behind a leading PtRefHis column. Each offset is therefore 10 higher
 * than in PTREFER, and the record grows from 348 to 358.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTREFHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTREFHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTREFHIS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTREFHIS_tab;
        }
        public PTREFHIS()
        {
            // PtRefer (column 2) is a separate column from PtRefHis and is what the second index
            // keys on. Note still has lMaxLen 256, running from 70 to 326.
            PTREFHIS_col = new()
            {
                new() { siColId = 1, szName = "PtRefHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new() { siColId = 7, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new() { siColId = 8, szName = "Note", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
                new() { siColId = 11, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 348, lEndPos = 356, lMaxLen = 8 },
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            // Here the primary index comes first in the list, so siPrimaryIdx below is 0, whereas
            // in PTREFER it is 1.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTREFHIS_idx = wk_stHdrOO4Oindex;
            // lRecSize 358 is the last lEndPos, 356, plus 2. siNumCol 11 and siNumIdx 2 must match
            // the lists built above, which have to exist before this line runs.
            PTREFHIS_tab = new() { szTableName = "PTREFHIS", siNumCol = 11, lRecSize = 358, lBufSize = 410, pColumn = PTREFHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTREFHIS_idx };
        }
    }
}
