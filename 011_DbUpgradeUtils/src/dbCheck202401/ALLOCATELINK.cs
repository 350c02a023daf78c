/*
 * Defines the ALLOCATELINK table in memory as four columns, three single-column indexes and a
 * header that references both lists. All of these are built when the constructor runs, and
 * GetTableDefn returns them unchanged. Its primary key column is named AllocateLink, the same name
 * as a column that ALLOCATE and ALLOCATH each index.
 */
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ALLOCATELINK
    {
        public List<stHdrOO4Ocol> ALLOCATELINK_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATELINK_idx { get; set; }
        public stHdrOO4Otbl ALLOCATELINK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ALLOCATELINK_tab; }
        public ALLOCATELINK()
        {
            // EntryDate is type 12 but uses the same 8-byte slot as the type 2 columns, so offsets
            // still step by 10: 0, 10, 20, 30.
            ALLOCATELINK_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxHistoryId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PmtHistoryId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 1,
                szName = "ALLOCATELINK_PMTHISKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // This index is second in the list, which is why the header's siPrimaryIdx is 1 while
            // this index's own siIdxId is 2.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 2,
                szName = "ALLOCATELINK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATELINK",
                siIdxId = 3,
                szName = "ALLOCATELINK_TXHISKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            ALLOCATELINK_idx = tmpIndexList;

            // lRecSize 40 is EntryDate's end at 38 plus two. siNumCol and siNumIdx restate the
            // list counts, 4 and 3, and must be edited along with the lists.
            ALLOCATELINK_tab = new stHdrOO4Otbl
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
