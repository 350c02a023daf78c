/*
 * Builds a hard-coded description of the TRXGRADE table: five columns, a non-unique index on
 * Grading, and a unique four-column primary index. A header that GetTableDefn returns ties these
 * together.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl TRXGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TRXGRADE_tab;
        }

        public TRXGRADE()
        {
            TRXGRADE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            };

            // Grading (siColId 4) appears in both indexes: alone in TRXGRADE_GRADING, and last in
            // the primary key. The primary key's lKeyLen of 40 is 10 for each of its four columns.
            TRXGRADE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TRXGRADE",
                    siIdxId = 1,
                    szName = "TRXGRADE_GRADING",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[] { 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXGRADE",
                    siIdxId = 2,
                    szName = "TRXGRADE_PRIMARY",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  4,
                    lKeyLen =  40,
                    siColIdxId =  new short[] { 1, 2, 3, 4 }
                }
            };

            // The primary index is the second list entry, so siPrimaryIdx is the zero-based
            // position 1, even though its siIdxId is 2. lRecSize 50 is Status's lEndPos of 48 plus
            // the two-byte gap.
            TRXGRADE_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXGRADE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TRXGRADE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TRXGRADE_idx
            };
        }
    }
}
