/*
 * Describes the PTLINFO table: eight columns, a primary index on column 1 and a non-unique index
 * on column 3 (PtLetter). These are gathered into a table record that GetTableDefn returns, and
 * the constructor builds them in that order.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }

        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }

        public stHdrOO4Otbl PTLINFO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }

        /// <summary>
        /// Columns and indexes are assigned before the table record because the table record takes
        /// both lists.
        /// </summary>
        public PTLINFO()
        {
            PTLINFO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout follows the same 2-byte gap rule. ContentSource reserves 255 + 1 =
                    // 256 bytes (50 to 306). RECONCILCONTENT, siType 112 with lPrec 1, reserves
                    // 484 bytes from 308 to 792. Audit ends at 802, giving lRecSize 804.
                    siColId = 1,
                    szName = "PtLInfo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtLType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ContentDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ContentSource",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 50,
                    lEndPos = 306,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RECONCILCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 308,
                    lEndPos = 792,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 794,
                    lEndPos = 802,
                    lMaxLen = 8
                }
            };

            // PTLINFO_PRIMARY comes first in the list, so siPrimaryIdx is 0 here, unlike in
            // PTIMPLNT and PTLDETAILS.
            PTLINFO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both keys are single fields with lKeyLen 10. The second index keys column 3
                    // and is marked neither primary nor unique.
                    szTableName = "PTLINFO",
                    siIdxId = 1,
                    szName = "PTLINFO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLINFO",
                    siIdxId = 2,
                    szName = "PTLINFO_PTLETTERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                }
            };

            // siNumCol 8 and siNumIdx 2 match the list counts. lRecSize 804 and lBufSize 834 are
            // fixed numbers that must be kept in step with the columns by hand.
            PTLINFO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLINFO",
                siNumCol = 8,
                lRecSize = 804,
                lBufSize = 834,
                pColumn = PTLINFO_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLINFO_idx
            };
        }
    }
}
