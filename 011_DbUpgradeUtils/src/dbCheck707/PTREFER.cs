/*
 * Builds the fixed PTREFER table description in the constructor: ten column entries, three
 * indexes, and a header that refers to both lists, which GetTableDefn returns as stored. The
 * header must be built last, after both lists exist, and its counts and primary position kept in
 * step with them.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTREFER
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTREFER_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTREFER_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTREFER_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTREFER_tab;
        }
        public PTREFER()
        {
            // Note is the only siType 1 column and the widest, with lPrec 255 and lMaxLen 256,
            // running from 60 to 316 and pushing Deleted to 318. Every column keeps the plus-2 gap
            // and lEndPos equal to lBegPos plus lMaxLen.
            PTREFER_col = new()
            {
                new() { siColId = 1, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new() { siColId = 7, szName = "Note", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new() { siColId = 10, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            // This is a two-field, non-unique key over Patient (column 2) and then FromToFlag
            // (column 6). Its lKeyLen of 20 is 10 per field, even though FromToFlag has lPrec 5.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTREFER", siIdxId = 1, szName = "PTREFER_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 6 } });
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTREFER", siIdxId = 2, szName = "PTREFER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This index keys on column 4, Referral, and takes the single-field lKeyLen of 10.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTREFER", siIdxId = 3, szName = "PTREFER_REFERRAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            PTREFER_idx = wk_stHdrOO4Oindex;
            // lRecSize 348 is EndDate's lEndPos, 346, plus 2. siPrimaryIdx 1 points at the second
            // entry, PTREFER_PRIMARY.
            PTREFER_tab = new() { szTableName = "PTREFER", siNumCol = 10, lRecSize = 348, lBufSize = 394, pColumn = PTREFER_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTREFER_idx };
        }
    }
}
