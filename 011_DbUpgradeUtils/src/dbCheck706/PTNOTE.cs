/*
 * Builds the schema of the PTNOTE table: nine columns, one of them a 4001-byte Text slot, and two
 * indexes with the unique primary second (siPrimaryIdx 1). Columns and indexes are built before
 * the table object, whose pColumn and pIndex are taken from them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTNOTE table.
    /// </summary>
    public class PTNOTE
    {
        /// <summary>
        /// Text, with lPrec 4000 and lMaxLen 4001, spans 59 to 4060, so Deleted starts at 4062
        /// after the 2-byte gap. NoteCode likewise takes 6 + 1 = 7 bytes and ends at 57. Changing
        /// Text's width shifts both later columns and lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTNOTE_col { get; set; }
        /// <summary>
        /// Patient is siColId 2 and PtNote is siColId 1; each key has one column, with lKeyLen 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTNOTE_idx { get; set; }
        /// <summary>
        /// lRecSize 4082 is IsClaimNote's end, 4080, plus 2; lBufSize 4122 is set directly, not
        /// computed here.
        /// </summary>
        public stHdrOO4Otbl PTNOTE_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTNOTE_tab, which the public setter can replace.
            return PTNOTE_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTNOTE()
        {
            // Define columns
            PTNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 59, lEndPos = 4060, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
            };

            // Define indices
            PTNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The non-unique Patient index comes first; siPrimaryIdx must change if the
                    // entries are reordered.
                    szTableName = "PTNOTE",
                    siIdxId = 1,
                    szName = "PTNOTE_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTNOTE",
                    siIdxId = 2,
                    szName = "PTNOTE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Define table metadata
            PTNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNOTE",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4122,
                pColumn = PTNOTE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNOTE_idx
            };
        }
    }
}
