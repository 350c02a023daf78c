/*
 * Describes the PTPRBDXH table as fixed data. Property initializers build five column entries and
 * two index entries, and the constructor wraps them in one stHdrOO4Otbl that GetTableDefn hands
 * back. Initializers run before the constructor body, so both lists are already filled when the
 * table record is made.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPRBDXH
    {
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol(){siColId = 1, szName = "PtPrbDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 3, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        };
        /// <summary>
        /// Each lKeyLen is the sum of lMaxLen plus 2 over the key columns. The primary key on
        /// column 1 gives 8 + 2 = 10, and the second index on columns 3 then 2 gives 10 + 10 = 20.
        /// siColIdxId holds siColId values in key order.
        /// </summary>
        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
        new stHdrOO4Oindex(){szTableName = "PTPRBDXH", siIdxId = 1, szName = "PTPRBDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
        new stHdrOO4Oindex(){szTableName = "PTPRBDXH", siIdxId = 2, szName = "PTPRBDXH_PTPRBDX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{3, 2}},
        };
        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDXH_tab;
        }

        public PTPRBDXH()
        {
            PTPRBDXH_tab = new stHdrOO4Otbl() { szTableName = "PTPRBDXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = PTPRBDXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTPRBDXH_idx };
        }

    }
}
