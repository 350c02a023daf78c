/*
 * Builds the layout of the TRXGRADE table in memory: five column entries, two index entries and a
 * table entry that refers to both lists. The first three columns match TRXADDL and TRXARCHAMT at
 * the same offsets, and the primary key extends them with Grading. The constructor fills the lists
 * before the table entry that reads them. GetTableDefn returns that entry as it currently stands.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl TRXGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }

        /// <summary>
        /// Columns and indexes are assigned first because the table initializer reads both
        /// properties; otherwise pColumn and pIndex would be null.
        /// </summary>
        public TRXGRADE()
        {
            TRXGRADE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            // Grading is indexed on its own by the first entry and is also the last field of the
            // primary key. The primary key therefore has four fields and lKeyLen 4 × 10 = 40.
            TRXGRADE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TRXGRADE",
                    siIdxId = 1,
                    szName = "TRXGRADE_GRADING",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {4}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TRXGRADE",
                    siIdxId = 2,
                    szName = "TRXGRADE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] {1, 2, 3, 4}
                }
            };

            // siPrimaryIdx 1 is the 0-based position of TRXGRADE_PRIMARY, which has siIdxId 2.
            // lRecSize is Status's end, 48, plus 2, giving 50.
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
