/*
 * Defines TXPDXH, which holds the same columns as TXPDX but with its own TxPDxH id placed first.
 * It has a unique primary key on that id and a non-unique index on TxPDx. The constructor fills
 * the column and index lists before the table record that references them, and GetTableDefn
 * returns the record.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPDXH
    {
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab;
        }

        public TXPDXH()
        {
            // Every offset is the TXPDX offset shifted by 10: Description moves from 31 to 41,
            // Note from 312 to 322, and Audit from 4335 to 4345. The shift comes from the extra
            // leading integer column, which takes 8 bytes plus the 2-byte gap.
            TXPDXH_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxPDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() {        siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new() {        siColId = 4, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 30, lEndPos = 39, lMaxLen = 9},
            new() {        siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256},
            new() {        siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 299, lEndPos = 320, lMaxLen = 21},
            new() {        siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 322, lEndPos = 4323, lMaxLen = 4001},
            new() {        siColId = 8, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8},
            new() {        siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8},
            new() {        siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4345, lEndPos = 4353, lMaxLen = 8}
            };

            // The primary key is TxPDxH (siColId 1). The second, non-unique index on TxPDx
            // (siColId 2) allows many rows per TxPDx value. Each index has one key column and an
            // lKeyLen of 10.
            TXPDXH_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXPDXH", siIdxId = 1, szName = "TXPDXH_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = [1]
                      },new()  {           szTableName = "TXPDXH", siIdxId = 2, szName = "TXPDXH_TXPDX", siPrimary = 0, siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = [2]
                      }};


            // lRecSize 4355 is the last column end, 4353, plus 2, which is exactly 10 more than
            // TXPDX's 4345. siNumCol 10 must stay in step with the column list above.
            TXPDXH_tab = new stHdrOO4Otbl {szTableName="TXPDXH",
            siNumCol= 10,
            lRecSize= 4355,
            lBufSize= 4386,
            pColumn= TXPDXH_col,
            siNumIdx= 2,
            siPrimaryIdx= 0,
            pIndex=TXPDXH_idx
              };
        }
    }

}
