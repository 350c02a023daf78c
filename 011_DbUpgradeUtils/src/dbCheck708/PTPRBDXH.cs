/*
 * Builds a fixed, in-memory description of the PTPRBDXH table and reads or writes no database. The
 * constructor fills a five-column list with byte offsets and a two-entry index list whose keys
 * point back to column ids. It then builds a table header that links both lists, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{

    public class PTPRBDXH
    {
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }

    public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }

    public stHdrOO4Otbl PTPRBDXH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => PTPRBDXH_tab;

    public PTPRBDXH()
    {
        // Every column is 8 bytes wide (lEndPos = lBegPos + 8), and each begins 2 bytes after the
        // previous one ends, so PtPrb spans 10 to 18 and the fifth column ends at 48.
        PTPRBDXH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtPrbDxH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "TxPDx", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L }
        };
        List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDXH",
                siIdxId = 1,
                szName = "PTPRBDXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
            // This key lists TxPDx (column 3) before PtPrb (column 2), so key order differs from
            // column order; lKeyLen 20 is the two lPrec values of 10 added together.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBDXH",
                siIdxId = 2,
                szName = "PTPRBDXH_PTPRBDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[2] { 3, 2 }
            });
        PTPRBDXH_idx = list;
        // The header comes last because it reads the column and index properties assigned just
        // above. lRecSize 50 is the last lEndPos of 48 plus the 2-byte gap.
        PTPRBDXH_tab = new stHdrOO4Otbl
    {
        szTableName = "PTPRBDXH",
        siNumCol = 5,
        lRecSize = 50L,
        lBufSize = 74L,
        pColumn = PTPRBDXH_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = PTPRBDXH_idx
    };
    }
    }
}
