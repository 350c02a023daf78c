/*
 * Defines a seven-column table and its two indexes as data. The constructor fills the column list,
 * then the index list, then a table record that refers to both, and GetTableDefn returns that
 * record. siNumCol, siNumIdx and the sizes repeat facts about the lists and are not derived from
 * them, so they change together with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    #region COVERHIS
    public class COVERHIS
    {
        public List<stHdrOO4Ocol> COVERHIS_col { get; set; }
        public List<stHdrOO4Oindex> COVERHIS_idx { get; set; }
        public stHdrOO4Otbl COVERHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERHIS_tab;
        }

        public COVERHIS()
        {
            // Type-2 columns take lMaxLen 8 whatever their lPrec (5 or 10), while the type-96
            // Description takes lPrec plus 1, which is 31 bytes. That pushes every later offset
            // along: Description ends at 51, so Audit starts at 53.
            COVERHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CoverHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };

            #region COVERHIS_idx
            COVERHIS_idx = new List<stHdrOO4Oindex>();
            // This index on Coverage (column 2) alone is non-unique, so several rows may share one
            // Coverage value. Its key is one 10-byte slot.
            COVERHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "COVERHIS", siIdxId = 1,
                szName = "COVERHIS_COVERAGE",
                siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            COVERHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "COVERHIS", siIdxId = 2,
                szName = "COVERHIS_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1,
                lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            #endregion

            // lRecSize 93 is IsRider's lEndPos 91 plus the 2-byte gap. siPrimaryIdx 1 selects
            // COVERHIS_PRIMARY, the second entry of COVERHIS_idx counting from zero.
            COVERHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERHIS",
                siNumCol = 7, lRecSize = 93, lBufSize = 122,
                pColumn = COVERHIS_col, siNumIdx = 2, siPrimaryIdx = 1,
                pIndex = COVERHIS_idx
            };
        }
    }
    #endregion
}
