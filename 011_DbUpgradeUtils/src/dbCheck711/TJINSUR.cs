/*
 * Builds, entirely from literals, the definition of the TJINSUR table. It holds eleven column
 * entries laid out back to back, one primary index on the first column, and a table entry with a
 * record size of 176 that ties them together. Callers get the result through GetTableDefn once the
 * constructor has run. Any edit to a column width shifts every later offset and the record size.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TJINSUR
    {
        public List<stHdrOO4Ocol> TJINSUR_col { get; set; }
        public List<stHdrOO4Oindex> TJINSUR_idx { get; set; }
        public stHdrOO4Otbl TJINSUR_tab { get; set; }
        /// <summary>
        /// Returns the table entry created by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJINSUR_tab;
        }

        public TJINSUR()
        {
            // One rule governs every offset: a column ends lMaxLen bytes after it begins, and the
            // next begins two bytes after that end. For example, InsName runs from 9 to 40 (31
            // bytes), so InsAddr1 starts at 42.
            TJINSUR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // This key column uses siType 96, unlike the text columns after it, but still
                    // keeps lMaxLen as lPrec plus one (6 + 1 = 7).
                    siColId = 1, szName = "InsCarrier", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "InsName", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "InsAddr1", siType = 1, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "InsAddr2", siType = 1, lPrec = 30, lBegPos = 75, lEndPos = 106, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "InsCity", siType = 1, lPrec = 15, lBegPos = 108, lEndPos = 124, lMaxLen = 16 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "InsState", siType = 1, lPrec = 2, lBegPos = 126, lEndPos = 129, lMaxLen = 3 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "InsZip", siType = 1, lPrec = 5, lBegPos = 131, lEndPos = 137, lMaxLen = 6 
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "InsAreaCd", siType = 1, lPrec = 3, lBegPos = 139, lEndPos = 143, lMaxLen = 4 
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "InsPhone", siType = 1, lPrec = 8, lBegPos = 145, lEndPos = 154, lMaxLen = 9 
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "PayerID", siType = 1, lPrec = 7, lBegPos = 156, lEndPos = 164, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 
                },
            };
            TJINSUR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key covers only InsCarrier, so lKeyLen is its 7 bytes plus 2, giving 9.
                    szTableName = "TJINSUR", siIdxId = 1, szName = "TJINSUR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                },
            };
            // Deleted ends at 174, so lRecSize is 176. siNumCol 11 must equal the number of
            // entries in TJINSUR_col.
            TJINSUR_tab = new stHdrOO4Otbl
            {
                szTableName = "TJINSUR", siNumCol = 11, lRecSize = 176, lBufSize = 202, pColumn = TJINSUR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJINSUR_idx 
            };
        }
    }
}
