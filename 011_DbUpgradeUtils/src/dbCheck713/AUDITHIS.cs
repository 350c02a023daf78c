/*
 * Describes the AUDITHIS table: seven fixed-width columns, a unique primary index on Audit and two
 * non-unique composite indexes, all referenced from a header that GetTableDefn returns. The
 * constructor orders the work so both lists exist before the header is built from them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set; }
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set; }
        public stHdrOO4Otbl AUDITHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUDITHIS_tab;
        }

        public AUDITHIS()
        {
            // TableName has lMaxLen 9, one more than its lPrec 8, and ends at 59. That pushes
            // HistoryType to 61 instead of the 10-step spacing of the earlier columns, and
            // HistoryType's end at 69 sets lRecSize to 71.
            AUDITHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9},
                new stHdrOO4Ocol() {siColId = 7, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8}
            };

            // lKeyLen is the sum of each key column's lMaxLen plus 2. AUDITHIS_DATE uses columns 4
            // and 2, giving 10 + 10 = 20, and AUDITHIS_USER uses 4 and 6, giving 10 + 11 = 21. Key
            // order follows siColIdxId, so User comes first in both.
            AUDITHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "AUDITHIS", siIdxId = 1, szName = "AUDITHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 2 } },
                new stHdrOO4Oindex() {szTableName = "AUDITHIS", siIdxId = 2, szName = "AUDITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex() {szTableName = "AUDITHIS", siIdxId = 3, szName = "AUDITHIS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 4, 6 } }
            };

            AUDITHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "AUDITHIS",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = AUDITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = AUDITHIS_idx
            };
        }
    }
}
