/*
 * Defines the CLAIMCAS table: eight columns, a non-unique index on ClaimEOB and a unique primary
 * index on ClaimCAS. The constructor builds the column and index lists before the table descriptor
 * that references them; building the descriptor first would leave pColumn and pIndex null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CLAIMCAS
    {
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAS_tab;
        }

        public CLAIMCAS()
        {
            // These columns match CLAIMCAH's without its leading ClaimCAH column, so every offset
            // is 10 lower. For example, GroupCode runs 69 to 76 here against 79 to 86 there.
            CLAIMCAS_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7 } };
            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMCAS", siIdxId = 1, szName = "CLAIMCAS_CLAIMEOB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // This entry is listed second, so the table's siPrimaryIdx is 1. Both keys are one
            // 8-byte column plus 2, giving 10.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMCAS", siIdxId = 2, szName = "CLAIMCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CLAIMCAS_idx = indexList;
            // lRecSize 78 is GroupCode's lEndPos, 76, plus 2. siNumCol and siNumIdx repeat the
            // list counts of 8 and 2.
            CLAIMCAS_tab = new stHdrOO4Otbl() { szTableName = "CLAIMCAS", siNumCol = 8, lRecSize = 78, lBufSize = 110, pColumn = CLAIMCAS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMCAS_idx };
        }
    }
}
