/*
 * Builds the schema of the PTMANAGH table: eleven columns in 10-byte slots and two single-column
 * indexes. The non-unique Patient index comes first and the unique primary second, so siPrimaryIdx
 * is 1. That value is a zero-based position in the index list, while siIdxId counts from 1.
 * Columns and indexes are built before the table object that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTMANAGH table.
    /// </summary>
    public class PTMANAGH
    {
        /// <summary>
        /// Slot width does not follow lPrec: siType 2 columns with lPrec 5 or 10 and siType 12
        /// columns with lPrec 1 all take lMaxLen 8. Patient, column 5, therefore begins at (5 - 1)
        /// * 10 = 40.
        /// </summary>
        public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }
        /// <summary>
        /// Keys name their columns by siColId; each key here has one column, so siFldsInKey is 1
        /// and lKeyLen is 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }
        /// <summary>
        /// lRecSize 110 is the last lEndPos, 108, plus the 2-byte gap; siNumCol 11 and siNumIdx 2
        /// must track the list counts.
        /// </summary>
        public stHdrOO4Otbl PTMANAGH_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTMANAGH_tab, which the public setter can replace.
            return PTMANAGH_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTMANAGH()
        {
            // Define columns
            PTMANAGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
            };

            // Define indices
            PTMANAGH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siPrimary and siUnique are 0 here and 1 on the second entry; swapping the
                    // two entries would require siPrimaryIdx 0.
                    szTableName = "PTMANAGH",
                    siIdxId = 1,
                    szName = "PTMANAGH_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTMANAGH",
                    siIdxId = 2,
                    szName = "PTMANAGH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Define table metadata
            PTMANAGH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTMANAGH",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = PTMANAGH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTMANAGH_idx
            };
        }
    }
}
