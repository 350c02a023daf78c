/*
 * Describes the four-column ALLOCATELINK table and its three indexes in the constructor, then ties
 * both lists into one table descriptor that GetTableDefn returns. Columns follow the same 10-byte
 * slot rule as the other tables here. EntryDate is the only column with siType 12, yet it still
 * has lMaxLen 8.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class ALLOCATELINK
    {
        public List<stHdrOO4Ocol> ALLOCATELINK_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATELINK_idx { get; set; }
        public stHdrOO4Otbl ALLOCATELINK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATELINK_tab;
        }
        public ALLOCATELINK()
        {
            // The columns sit in 10-byte slots beginning at 0, 10, 20 and 30, and each ends 8
            // bytes after it begins.
            ALLOCATELINK_col = new List<stHdrOO4Ocol>()
            {
                { new stHdrOO4Ocol() { siColId = 1, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new stHdrOO4Ocol() { siColId = 2, szName = "TxHistoryId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } },
                { new stHdrOO4Ocol() { siColId = 3, szName = "PmtHistoryId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } },
                { new stHdrOO4Ocol() { siColId = 4, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } },
            };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Three single-column indexes, added in name order, each with lKeyLen 10. Only
            // ALLOCATELINK_PRIMARY, on column 1, is marked primary and unique.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 1,
                szName = "ALLOCATELINK_PMTHISKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 },
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 2,
                szName = "ALLOCATELINK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 3,
                szName = "ALLOCATELINK_TXHISKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            ALLOCATELINK_idx = indexes;
            // lRecSize 40 is the last lEndPos, 38, plus 2. siPrimaryIdx 1 points at the second
            // list entry, ALLOCATELINK_PRIMARY (siIdxId 2). siNumCol 4 and siNumIdx 3 have to
            // track the list counts.
            ALLOCATELINK_tab = new stHdrOO4Otbl()
            {
                szTableName = "ALLOCATELINK",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ALLOCATELINK_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = ALLOCATELINK_idx

            };
        }
    }
}
