/*
 * Builds a fixed in-memory description of the "PTPRBDX" table: four column entries, two index
 * entries and a table entry built last from both lists. Its primary key is the first index and
 * spans two columns, listed in a different order from the columns themselves. GetTableDefn returns
 * the stored table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public stHdrOO4Otbl PTPRBDX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDX_tab;
        }

        public PTPRBDX()
        {
            PTPRBDX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns start two bytes after the previous lEndPos: 0, 10, 20 and 30.
                    // siColId 1 is "PtPrb", which the indexes below refer to by number.
                    siColId = 1,
                    szName = "PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
            };
            // Primary and unique key with its fields in key order: siColId 2, "TxPDx", then
            // siColId 1, "PtPrb". lKeyLen 20 is the two columns' lPrec of 10 each. Because it is
            // added first, siPrimaryIdx is 0.
            List<stHdrOO4Oindex> tmpPTPRBDX_idx = new List<stHdrOO4Oindex>();
            tmpPTPRBDX_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDX",
                siIdxId = 1,
                szName = "PTPRBDX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 1 },
            });
            // Non-unique key on "PtPrb" alone, the same column that is the second field of the
            // primary key.
            tmpPTPRBDX_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDX",
                siIdxId = 2,
                szName = "PTPRBDX_PTPRB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Assigned before the table entry so that pIndex is not null.
            PTPRBDX_idx = tmpPTPRBDX_idx;
            // lRecSize 40 is the last lEndPos of 38 plus the two-byte gap. siNumCol 4 and siNumIdx
            // 2 must match the list counts by hand.
            PTPRBDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRBDX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTPRBDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPRBDX_idx,
            };
        }
    }
}
