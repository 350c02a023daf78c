/*
 * Builds the fixed PTRECHIS table description in the constructor: twenty column entries, two
 * indexes, and a header tied to both lists, which GetTableDefn returns as stored. The columns are
 * PTRECALL's nineteen with the same types and sizes, placed behind a new leading PtRecHis column.
 * As a result, every offset sits 10 higher than in PTRECALL and the record is 10 longer. The
 * header's counts and primary position must stay in step with the lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTRECHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRECHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRECHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRECHIS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRECHIS_tab;
        }
        public PTRECHIS()
        {
            // Each lBegPos is the prior lEndPos plus 2, and each lEndPos is lBegPos plus lMaxLen.
            // For example, Provider runs 49+11=60 and Status starts at 62. Columns of siType 96
            // take an lMaxLen one above lPrec, and siType 2 and 12 columns take 8.
            PTRECHIS_col = new()
            {
                new() { siColId = 1, szName = "PtRecHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new() { siColId = 5, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new() { siColId = 6, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11 },
                new() { siColId = 7, szName = "Status", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7 },
                new() { siColId = 8, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 71, lEndPos = 122, lMaxLen = 51 },
                new() { siColId = 9, szName = "Units", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new() { siColId = 10, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new() { siColId = 11, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new() { siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new() { siColId = 13, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new() { siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7 },
                new() { siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new() { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new() { siColId = 17, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new() { siColId = 18, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new() { siColId = 19, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 223, lEndPos = 239, lMaxLen = 16 },
                new() { siColId = 20, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 },
            };
            // The index list is filled in a local and only then stored, so the property is set
            // once with both entries in siIdxId order.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            // PTRECHIS_ID keys on column 2, Id, and is marked neither primary nor unique. The
            // primary entry that follows keys on column 1, PtRecHis, instead.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRECHIS", siIdxId = 1, szName = "PTRECHIS_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRECHIS", siIdxId = 2, szName = "PTRECHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTRECHIS_idx = wk_stHdrOO4Oindex;
            // siPrimaryIdx 1 is the zero-based place of PTRECHIS_PRIMARY in the list. lRecSize 251
            // is the last lEndPos, 249, plus 2, against 241 for PTRECALL. The counts 20 and 2 must
            // track the lists.
            PTRECHIS_tab = new() { szTableName = "PTRECHIS", siNumCol = 20, lRecSize = 251, lBufSize = 330, pColumn = PTRECHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTRECHIS_idx };
        }
    }
}
