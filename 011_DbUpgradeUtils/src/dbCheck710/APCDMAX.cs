/*
 * Defines the APCDMAX table: seven columns mixing siType 2 and siType 96 fields, a unique primary
 * index on ApCdMax, and a non-unique index over Provider and ApptCode. The constructor fills both
 * lists and then a stHdrOO4Otbl that references them, which GetTableDefn returns as built.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class APCDMAX
    {
        public List<stHdrOO4Ocol> APCDMAX_col { get; set; }
        public List<stHdrOO4Oindex> APCDMAX_idx { get; set; }
        public stHdrOO4Otbl APCDMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return APCDMAX_tab; }

        public APCDMAX()      /* Populate Tables From HDR       */
        {
            // Provider and ApptCode are siType 96, with lMaxLen one above lPrec: lPrec 10 gives 11
            // (span 10..21), and lPrec 15 gives 16 (span 23..39).
            APCDMAX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "ApCdMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 3, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Limit", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "AllowBacktoBack", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8}
            };

            // The primary index comes first in this list, so siPrimaryIdx below is 0.
            // APCDMAX_PROVAPPTCODE keys on Provider and then ApptCode, in that order, with lKeyLen
            // 31.
            APCDMAX_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex{szTableName = "APCDMAX", siIdxId = 1, szName = "APCDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                new stHdrOO4Oindex{szTableName = "APCDMAX", siIdxId = 2, szName = "APCDMAX_PROVAPPTCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 31, siColIdxId = new short[] { 2, 3 }}
            };

            // lRecSize 81 is AllowBacktoBack's lEndPos 79 plus 2. siNumIdx 2 matches the two index
            // entries, and siNumCol 7 matches the seven descriptors.
            APCDMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "APCDMAX",
                siNumCol = 7,
                lRecSize = 81,
                lBufSize = 106,
                pColumn = APCDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APCDMAX_idx
            };
        }
    }
}
