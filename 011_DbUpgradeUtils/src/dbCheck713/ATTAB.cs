/*
 * Describes the ATTAB table: seven fixed-width columns, a non-unique index on AtSect and a unique
 * primary index on AtTab, all gathered into a header returned by GetTableDefn. The column list and
 * index list are built first so the header can point at them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }
        public stHdrOO4Otbl ATTAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;
        }

        public ATTAB()
        {
            // The last column ends at 81, so lRecSize below is 81 + 2 = 83. Every lBegPos is the
            // previous lEndPos plus 2, so widening or inserting a column shifts all later
            // positions and the record size with it.
            ATTAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21},
                new stHdrOO4Ocol() {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "AvailablePa", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8}
            };

            // The primary index is second in this list, which is why siPrimaryIdx is 1 (a 0-based
            // position) while its siIdxId is 2. ATTAB_ATSECT keys on siColId 2, AtSect, and is not
            // unique.
            ATTAB_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "ATTAB", siIdxId = 1, szName = "ATTAB_ATSECT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex() {szTableName = "ATTAB", siIdxId = 2, szName = "ATTAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            ATTAB_tab = new stHdrOO4Otbl
            {
                szTableName = "ATTAB",
                siNumCol = 7,
                lRecSize = 83,
                lBufSize = 114,
                pColumn = ATTAB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ATTAB_idx
            };
        }
    }
}
