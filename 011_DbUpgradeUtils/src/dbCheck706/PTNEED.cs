/*
 * Builds the schema of the PTNEED table: nine columns and two indexes, with the unique primary
 * second (siPrimaryIdx 1). Besides fixed 8-byte columns, it has siType 96 and siType 1 columns
 * whose slots are lPrec + 1 bytes. Because of those columns, offsets stop falling on multiples of
 * 10 after NeedCode. The lists are built before the table object that takes them as pColumn and
 * pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTNEED table.
    /// </summary>
    public class PTNEED
    {
        /// <summary>
        /// Each slot is followed by a 2-byte gap. NeedCode ends at 20 + 7 = 27, so NeedDate starts
        /// at 29; Note ends at 69 + 101 = 170, so NeedSts starts at 172. Widening Note means moving
        /// NeedSts and changing lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTNEED_col { get; set; }
        /// <summary>
        /// By siColId, key column 2 is Patient and key column 1 is PtNeed.
        /// </summary>
        public List<stHdrOO4Oindex> PTNEED_idx { get; set; }
        /// <summary>
        /// lRecSize 181 is NeedSts's end, 179, plus 2; lBufSize 214 is set directly and is not
        /// derived from the columns anywhere in this code.
        /// </summary>
        public stHdrOO4Otbl PTNEED_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTNEED_tab, which the public setter can replace.
            return PTNEED_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTNEED()
        {
            // Define columns
            PTNEED_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 100, lBegPos = 69, lEndPos = 170, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172, lEndPos = 179, lMaxLen = 7 }
            };

            // Define indices
            PTNEED_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The first entry is the non-unique Patient index; reordering the list changes
                    // which position siPrimaryIdx must name.
                    szTableName = "PTNEED",
                    siIdxId = 1,
                    szName = "PTNEED_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTNEED",
                    siIdxId = 2,
                    szName = "PTNEED_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Define table metadata
            PTNEED_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNEED",
                siNumCol = 9,
                lRecSize = 181,
                lBufSize = 214,
                pColumn = PTNEED_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNEED_idx
            };
        }
    }
}
