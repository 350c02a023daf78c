/*
 * Defines the four-column PTPRBDX table and its two indexes in the constructor, then wraps them in
 * a table record that GetTableDefn returns. Its first column is named PtPrb, the same as the first
 * column of PTPRB.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;
    using dci = DbUpgradeUtils.dbCheckShared;

    public class PTPRBDX
    {
        public List<dci.stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<dci.stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public dci.stHdrOO4Otbl PTPRBDX_tab { get; set; }

        public dci.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDX_tab;
        }


        public PTPRBDX()
        {
            this.PTPRBDX_col = new List<dci.stHdrOO4Ocol>
            {
                 new dci.stHdrOO4Ocol{ siColId= 1 ,szName= "PtPrb" ,siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
                   new dci.stHdrOO4Ocol { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
           };

            var PTPRBDX_idxs = new List<dci.stHdrOO4Oindex>();
            // This primary key lists column 2 (TxPDx) before column 1 (PtPrb), the reverse of
            // column order, and lKeyLen 20 covers two parts of precision 10. That order should be
            // kept when editing.
            PTPRBDX_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 1, szName = "PTPRBDX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 1 } });
            PTPRBDX_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 2, szName = "PTPRBDX_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.PTPRBDX_idx = PTPRBDX_idxs;

            // lRecSize 40 is the last lEndPos (38) plus 2, and siPrimaryIdx is 0 because the
            // primary index is added first.
            PTPRBDX_tab = new dci.stHdrOO4Otbl { szTableName = "PTPRBDX", siNumCol = (short)(PTPRBDX_col.Count), lRecSize = 40, lBufSize = 58, pColumn = PTPRBDX_col, siNumIdx = (short)(PTPRBDX_idxs.Count), siPrimaryIdx = 0, pIndex = PTPRBDX_idx };
        }
    }
}
