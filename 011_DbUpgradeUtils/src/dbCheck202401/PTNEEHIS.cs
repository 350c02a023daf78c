/*
 * Builds a fixed in-memory definition of the PTNEEHIS table: ten column descriptors, two index
 * descriptors and a header that refers to both lists. Columns 2 to 10 repeat all nine PTNEED
 * columns with the same names, types, precisions and lengths. Each sits 10 positions later, behind
 * the new leading key column. The constructor fills the lists before the header so that pColumn
 * and pIndex receive them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTNEEHIS
    {
        /// <summary>
        /// The header's siNumCol is a literal 10, so any edit here needs a matching edit there.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTNEEHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTNEEHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTNEEHIS_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding it, so reassigning PTNEEHIS_tab changes
        /// what later calls return.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTNEEHIS_tab;
        }

        public PTNEEHIS()
        {
            PTNEEHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Every start is the previous end plus 2. The 10-position shift from PTNEED
                    // shows as PtNeed moving from 0-8 to 10-18 and Note from 69-170 to 79-180.
                    siColId = 1, szName = "PtNeeHis", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 10,
                    lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20,
                    lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 30,
                    lEndPos = 37, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 39,
                    lEndPos = 47, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 49,
                    lEndPos = 57, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 59,
                    lEndPos = 67, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69,
                    lEndPos = 77, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "Note", siType = 1, lPrec = 100, lBegPos = 79,
                    lEndPos = 180, lMaxLen = 101
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182,
                    lEndPos = 189, lMaxLen = 7
                }
            };

            // Both indexes key on a single column with lPrec 10, which gives each an lKeyLen of
            // 10.
            PTNEEHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // siColIdxId 3 names the Patient column here, not siColId 2 as in PTNEED,
                    // because the leading column pushes every id up by one.
                    szTableName = "PTNEEHIS", siIdxId = 1, szName = "PTNEEHIS_PATIENTKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 }
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "PTNEEHIS", siIdxId = 2, szName = "PTNEEHIS_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 191 is NeedSts's lEndPos 189 plus 2, ten more than PTNEED's 181.
            // siPrimaryIdx 1 selects PTNEEHIS_PRIMARY, the second entry in pIndex.
            PTNEEHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTNEEHIS", siNumCol = 10, lRecSize = 191, lBufSize = 230,
                pColumn = PTNEEHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNEEHIS_idx
            };
        }
    }
}
