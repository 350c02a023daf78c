/*
 * Describes the TLOCRULE table: seven column entries, a two-column non-unique index and a
 * single-column primary index, gathered into one table entry that GetTableDefn returns. The values
 * are fixed literals, and the primary index sits second in the list.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TLOCRULE
    {
        public List<stHdrOO4Ocol> TLOCRULE_col { get; set; }
        public List<stHdrOO4Oindex> TLOCRULE_idx { get; set; }
        public stHdrOO4Otbl TLOCRULE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TLOCRULE_tab;
        }

        public TLOCRULE()
        {
            // The siType 2 columns are 8 bytes wide whether lPrec is 10 or 5. ProdType and
            // CustomLocation take lPrec plus one, which is 2 and 7 bytes.
            TLOCRULE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "TLocRule", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Year", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 44, lEndPos = 51, lMaxLen = 7 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "RuleNo", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 
                },
            };
            TLOCRULE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key length adds two to each key column's width: Clinic 8 + 2 and
                    // ProdType 2 + 2 give 14.
                    szTableName = "TLOCRULE", siIdxId = 1, szName = "TLOCRULE_CLINICPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 2, 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TLOCRULE", siIdxId = 2, szName = "TLOCRULE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                },
            };
            // RuleNo ends at 61, so lRecSize is 63. siPrimaryIdx 1 selects the second index entry,
            // TLOCRULE_PRIMARY, and must follow that entry if the list order changes.
            TLOCRULE_tab = new stHdrOO4Otbl
            {
                szTableName = "TLOCRULE", siNumCol = 7, lRecSize = 63, lBufSize = 82, pColumn = TLOCRULE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TLOCRULE_idx 
            };
        }
    }
}
