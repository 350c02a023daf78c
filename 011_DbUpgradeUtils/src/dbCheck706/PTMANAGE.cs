/*
 * Builds the schema of the PTMANAGE table in memory: seven columns, one two-column primary index
 * and a table object that refers to both lists. The constructor fills the column and index
 * properties before it creates the table object, because pColumn and pIndex are read from those
 * properties and would still be null if the table came first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTMANAGE table.
    /// </summary>
    public class PTMANAGE
    {
        /// <summary>
        /// Each column takes an 8-byte slot followed by a 2-byte gap, so column n starts at (n - 1)
        /// * 10; for example, CreateDate spans 30 to 38 and AuditUser starts at 40.
        /// </summary>
        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
        /// <summary>
        /// siColIdxId holds siColId values, not list positions, and siFldsInKey must equal its
        /// length.
        /// </summary>
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        /// <summary>
        /// siNumCol and siNumIdx repeat the list counts by hand; lRecSize 70 is the last lEndPos,
        /// 68, plus the gap.
        /// </summary>
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever PTMANAGE_tab holds now, which the public setter can replace.
            return PTMANAGE_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTMANAGE()
        {
            // Define columns
            PTMANAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            // Define indices
            PTMANAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Composite key on Patient and User (siColId 1 and 2); lKeyLen 20 is ten per
                    // key column, the same as each one's lPrec, and siPrimaryIdx 0 picks this
                    // entry by its list position.
                    szTableName = "PTMANAGE",
                    siIdxId = 1,
                    szName = "PTMANAGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Define table metadata
            PTMANAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTMANAGE",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTMANAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTMANAGE_idx
            };
        }
    }
}
