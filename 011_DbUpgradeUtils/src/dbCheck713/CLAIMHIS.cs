/*
 * Describes the CLAIMHIS record with ten column descriptors, two index descriptors and a header
 * that points at both, all built once in the constructor and handed out through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMHIS
    {
        /// <summary>
        /// Offsets keep the two-byte gap between columns: Company runs 40 to 47 with lMaxLen 7
        /// (lPrec 6 plus 1), so User begins at 49 rather than 50.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CLAIMHIS_tab); }

        public CLAIMHIS()
        {
            CLAIMHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ClaimHis", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 5, szName = "Company", siType = 96, lPrec = 6, lBegPos = 40L, lEndPos = 47L, lMaxLen = 7L},
                new stHdrOO4Ocol() {siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 7, szName = "SendType", siType = 2, lPrec = 5, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 8, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 69L, lEndPos = 77L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 9, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 79L, lEndPos = 95L, lMaxLen = 16L},
                new stHdrOO4Ocol() {siColId = 10, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 97L, lEndPos = 105L, lMaxLen = 8L},
            };

            // CLAIMHIS_TRX keys on siColId 2 and 3 (Type, Id) and has lKeyLen 20, ten per field,
            // even though those columns have lPrec 5 and 10.
            CLAIMHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMHIS", siIdxId = 1, szName = "CLAIMHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMHIS", siIdxId = 2, szName = "CLAIMHIS_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 2, 3 }},
            };

            // siPrimaryIdx is 0 because CLAIMHIS_PRIMARY is the first entry of CLAIMHIS_idx;
            // reordering that list without changing this value would point it at CLAIMHIS_TRX.
            // lRecSize 107 is the last column's lEndPos 105 plus 2.
            CLAIMHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMHIS",
                siNumCol = 10,
                lRecSize = 107L,
                lBufSize = 146L,
                pColumn = CLAIMHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLAIMHIS_idx
            };
        }
    }
}
