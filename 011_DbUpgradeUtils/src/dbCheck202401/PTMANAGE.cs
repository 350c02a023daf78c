/*
 * Builds a fixed in-memory definition of the PTMANAGE table: seven column descriptors, one index
 * descriptor and a table header that refers to both lists. The constructor fills the columns, then
 * the index, then the header. The header must come last because it stores the list references that
 * exist at that moment. GetTableDefn hands that header to callers.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTMANAGE
    {
        /// <summary>
        /// Kept in siColId order. The header's siNumCol is the literal 7, not this list's Count, so
        /// adding or removing a column needs a matching edit there.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTMANAGE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTMANAGE_tab { get; set; }

        /// <summary>
        /// Only returns the stored header and rebuilds nothing, so reassigning PTMANAGE_tab changes
        /// what later calls see.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }

        public PTMANAGE()
        {
            PTMANAGE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Each column starts two positions after the previous one ends: 0-8, 10-18,
                    // and so on up to 60-68.
                    siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                }
            };

            PTMANAGE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // siColIdxId names siColId 1 and 2, and lKeyLen 20 is their lPrec values added
                    // together, 10 + 10.
                    szTableName = "PTMANAGE", siIdxId = 1, szName = "PTMANAGE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 70 is the last column's lEndPos 68 plus the usual gap of 2. siPrimaryIdx 0
            // is the zero-based slot in pIndex of the entry flagged siPrimary = 1.
            PTMANAGE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTMANAGE", siNumCol = 7, lRecSize = 70, lBufSize = 106,
                pColumn = PTMANAGE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTMANAGE_idx
            };
        }
    }
}
