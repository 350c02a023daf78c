/*
 * Defines the nine-column TXPDX table with two indexes: a unique primary key on TxPDx, and a
 * non-unique key on TxPlan followed by Order. The column list, the index list and the table record
 * are built in that order in the constructor, and GetTableDefn returns the record.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPDX
    {
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }

        public TXPDX()
        {
            // Note is the wide column: precision 4000 gives an lMaxLen of 4001, spanning 312 to
            // 4313. The three integer columns after it therefore start at 4315, 4325 and 4335.
            TXPDX_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() {        siColId = 3, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 20, lEndPos = 29, lMaxLen = 9},
            new() {        siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 31, lEndPos = 287, lMaxLen = 256},
            new() {        siColId = 5, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 289, lEndPos = 310, lMaxLen = 21},
            new() {        siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 312, lEndPos = 4313, lMaxLen = 4001},
            new() {        siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4315, lEndPos = 4323, lMaxLen = 8},
            new() {        siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8},
            new() {        siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8}
            };

            // The second index lists siColId 2 and 7, meaning TxPlan then Order. With siUnique 0,
            // many rows may share a plan and order. Both indexes use 10 bytes of lKeyLen per key
            // column.
            TXPDX_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXPDX", siIdxId = 1, szName = "TXPDX_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = [1]
                      },new()  {           szTableName = "TXPDX", siIdxId = 2, szName = "TXPDX_TXPLAN", siPrimary = 0, siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = [2,7]
                      }};


            // lRecSize 4345 is Audit's end, 4343, plus 2. siNumIdx 2 matches the two index
            // entries, and siPrimaryIdx 0 points at the first of them.
            TXPDX_tab = new stHdrOO4Otbl {szTableName="TXPDX",
            siNumCol= 9,
            lRecSize= 4345,
            lBufSize= 4370,
            pColumn= TXPDX_col,
            siNumIdx= 2,
            siPrimaryIdx= 0,
            pIndex=TXPDX_idx
              };
        }
    }

}
