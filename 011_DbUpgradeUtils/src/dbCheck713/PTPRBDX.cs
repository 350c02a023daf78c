/*
 * Builds an in-memory definition of the PTPRBDX table, with four eight-byte columns and two
 * indexes, and wraps them in a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTPRBDX
    {

        public List<stHdrOO4Ocol> PTPRBDX_col {get;set;}
        public List<stHdrOO4Oindex> PTPRBDX_idx {get;set;}
        public stHdrOO4Otbl PTPRBDX_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRBDX_tab;
        }

        public PTPRBDX()
        {
            // The four columns sit at 0, 10, 20 and 30, each eight bytes wide with a two-byte gap,
            // so the record ends at 38 and lRecSize is 40.
            this.PTPRBDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();
            // The primary key lists TxPDx (siColId 2) before PtPrb (siColId 1), so its key order
            // differs from column order. lKeyLen 20 is the sum of their two lPrec values of 10.
            ndx.Add(new stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 1, szName = "PTPRBDX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 1 } });
            ndx.Add(new stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 2, szName = "PTPRBDX_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PTPRBDX_idx = ndx;

            this.PTPRBDX_tab = new stHdrOO4Otbl() { szTableName = "PTPRBDX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = this.PTPRBDX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTPRBDX_idx };
        }
    }
}
