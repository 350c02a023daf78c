/*
 * Builds the TRXGRADE table description: five 8-byte columns, two indexes, and the table entry
 * returned by GetTableDefn. Its primary key spans the first four columns, Type, Id, Treatment and
 * Grading. A second, non-unique index covers Grading alone and is listed ahead of the primary one.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;

    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl TRXGRADE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }

        public TRXGRADE() {
            TRXGRADE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns start 10 bytes apart, at 0, 10, 20, 30 and 40, so Status ends at 48
                    // and lRecSize comes to 50.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                }
            };

            TRXGRADE_idx = new List<stHdrOO4Oindex>();
            // Listed first, so it takes position 0, and the primary index takes position 1.
            TRXGRADE_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXGRADE", siIdxId = 1, szName = "TRXGRADE_GRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 4 } });
            // Four 8-byte key columns give lKeyLen 40, and siColIdxId uses siColId values 1 to 4.
            TRXGRADE_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXGRADE", siIdxId = 2, szName = "TRXGRADE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40L, siColIdxId = new short[] { 1, 2, 3, 4 } });
            // siPrimaryIdx 1 names TRXGRADE_PRIMARY by its zero-based list position. Swapping the
            // two Add calls would mean changing siPrimaryIdx to 0.
            TRXGRADE_tab = new stHdrOO4Otbl() { szTableName = "TRXGRADE", siNumCol = 5, lRecSize = 50L, lBufSize = 74L, pColumn = TRXGRADE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TRXGRADE_idx };
        }
    }
}
