/*
 * Describes the layout of the TJFSCHH table as plain data. The constructor fills a list of seven
 * column entries and a list of one index entry. It then wraps both lists, with their counts and
 * record sizes, in a single table entry that GetTableDefn hands back. Nothing is read from a
 * database here. Every value is a literal, so the counts, offsets and sizes must be kept in step
 * by hand.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TJFSCHH
    {
        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; }
        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; }
        public stHdrOO4Otbl TJFSCHH_tab { get; set; }
        /// <summary>
        /// Returns the table entry set by the constructor, or whatever was later assigned to
        /// TJFSCHH_tab; nothing is rebuilt or checked here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }

        public TJFSCHH()
        {
            // For each column, lEndPos minus lBegPos equals lMaxLen, and the next column starts
            // two bytes after the previous one ends: TrojanId spans 0 to 8, so FeeCode begins at
            // 10.
            TJFSCHH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "ExpiredDate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8 
                },
            };
            TJFSCHH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the sum of each key column's lMaxLen plus two: TrojanId 8,
                    // FeeCode 6 and ExpiredDate 8 give 22, plus 3 times 2, for 28. siColIdxId
                    // holds siColId values, not list positions.
                    szTableName = "TJFSCHH", siIdxId = 1, szName = "TJFSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[] { 1, 2, 7 }
                },
            };
            // lRecSize is the last column's lEndPos plus two (60 + 2 = 62). siNumCol and siNumIdx
            // must match the list counts, and siPrimaryIdx 0 points at the first index entry.
            TJFSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFSCHH", siNumCol = 7, lRecSize = 62, lBufSize = 82, pColumn = TJFSCHH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFSCHH_idx 
            };
        }
    }
}
