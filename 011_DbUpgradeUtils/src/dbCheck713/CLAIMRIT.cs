/*
 * Describes the small CLAIMRIT record: five column descriptors, one primary index on ClaimRit, and
 * a header referencing both, built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMRIT
    {
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CLAIMRIT_tab); }

        public CLAIMRIT()
        {
            // RARemark takes 7 bytes (lPrec 6 plus 1) instead of 8, so Audit starts at 39 and ends
            // at 47 rather than on a multiple of ten.
            CLAIMRIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ClaimRit", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 4, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L},
                new stHdrOO4Ocol() {siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L},
            };

            CLAIMRIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMRIT", siIdxId = 1, szName = "CLAIMRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 }},
            };

            // lRecSize 49 is Audit's lEndPos 47 plus the usual 2. siNumCol 5 and siNumIdx 1 match
            // the list counts, so they need changing along with any added column or index.
            CLAIMRIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49L,
                lBufSize = 66L,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx
            };
        }
    }
}
