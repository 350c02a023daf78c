/*
 * Builds the fixed definition of the AUDITHIS table: seven columns, three indexes and a table
 * header that points at both lists, which GetTableDefn returns. The constructor fills the lists
 * before creating the header, because the header takes the list references as they are at that
 * moment.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set; }
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set; }
        /// <summary>
        /// The header holds the same list objects as AUDITHIS_col and AUDITHIS_idx. If a new list
        /// is later assigned to either property, pColumn or pIndex still points at the old one.
        /// </summary>
        public stHdrOO4Otbl AUDITHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return AUDITHIS_tab; }
        /// <summary>
        /// Each column starts 2 bytes after the previous lEndPos and ends at lBegPos plus lMaxLen.
        /// For example, TableName ends at 50 + 9 = 59 and HistoryType starts at 61. lRecSize 71 is
        /// the last lEndPos, 69, plus 2.
        /// </summary>
        public AUDITHIS()
        {
            // Initialize Columns
            this.AUDITHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
                new stHdrOO4Ocol {siColId = 7, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 }};
            // Initialize Indexes
            this.AUDITHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen is the sum of lMaxLen plus 2 over the key columns. AUDITHIS_DATE
                    // uses User and Date, 10 + 10 = 20, and AUDITHIS_USER uses User and TableName,
                    // 10 + 11 = 21. siPrimaryIdx 1 in the header is the zero-based list position
                    // of AUDITHIS_PRIMARY, not its siIdxId of 2.
                    szTableName = "AUDITHIS", siIdxId = 1, szName = "AUDITHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[]{ 4, 2} },
                new stHdrOO4Oindex {
                    szTableName = "AUDITHIS", siIdxId = 2, szName = "AUDITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[]{ 1} },
                new stHdrOO4Oindex {
                    szTableName = "AUDITHIS", siIdxId = 3, szName = "AUDITHIS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21,
                    siColIdxId = new short[]{ 4, 6} }
            };
            // Initialize Table definition
            this.AUDITHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "AUDITHIS",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = this.AUDITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.AUDITHIS_idx
            };
        }
    }   // class AUDITHIS
}
