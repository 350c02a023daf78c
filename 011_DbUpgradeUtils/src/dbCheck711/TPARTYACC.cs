/*
 * Defines the three-column TPARTYACC table and its two-column primary index as literal entries.
 * The constructor builds them and GetTableDefn returns the table entry.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TPARTYACC
    {
        public List<stHdrOO4Ocol> TPARTYACC_col { get; set; }
        public List<stHdrOO4Oindex> TPARTYACC_idx { get; set; }
        public stHdrOO4Otbl TPARTYACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TPARTYACC_tab;
        }

        public TPARTYACC()
        {
            // All three columns use siType 2 and take 8 bytes each, starting at 0, 10 and 20.
            TPARTYACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "TPartyDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                },
            };
            TPARTYACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both key columns are 8 bytes, so the key length is (8 + 2) twice, or 20.
                    // Access is left out of the key.
                    szTableName = "TPARTYACC", siIdxId = 1, szName = "TPARTYACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }
                },
            };
            // Access ends at 28, giving a record size of 30. siPrimaryIdx 0 refers to the only
            // index entry.
            TPARTYACC_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = TPARTYACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TPARTYACC_idx 
            };
        }
    }
}
