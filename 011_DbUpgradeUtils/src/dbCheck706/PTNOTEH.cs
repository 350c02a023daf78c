/*
 * Builds the schema of the PTNOTEH table: the PTNOTE columns with PtNoteHistory in front, plus two
 * indexes. Here the unique primary comes first, so siPrimaryIdx is 0, and the second entry is a
 * non-unique index on PtNote. The leading 10-byte slot moves each shared column 10 bytes later,
 * for example Text from 59 to 69. The lists are built before the table object that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTNOTEH table.
    /// </summary>
    public class PTNOTEH
    {
        /// <summary>
        /// Text spans 69 to 69 + 4001 = 4070. The 2-byte gap then puts Deleted at 4072 and
        /// IsClaimNote at 4082; changing Text's width moves both.
        /// </summary>
        public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
        /// <summary>
        /// PtNoteHistory is siColId 1 and PtNote is siColId 2; both keys have one column, with
        /// lKeyLen 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
        /// <summary>
        /// lRecSize 4092 is the last lEndPos, 4090, plus 2, which is ten more than PTNOTE; siNumCol
        /// 10 and siNumIdx 2 must track the lists.
        /// </summary>
        public stHdrOO4Otbl PTNOTEH_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTNOTEH_tab, which the public setter can replace.
            return PTNOTEH_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTNOTEH()
        {
            // Define columns
            PTNOTEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69, lEndPos = 4070, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 }
            };

            // Define indices
            PTNOTEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary entry sits at list position 0, which siPrimaryIdx names; siIdxId
                    // 1 is a separate, one-based id.
                    szTableName = "PTNOTEH",
                    siIdxId = 1,
                    szName = "PTNOTEH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTNOTEH",
                    siIdxId = 2,
                    szName = "PTNOTEH_PTNOTE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            };

            // Define table metadata
            PTNOTEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNOTEH",
                siNumCol = 10,
                lRecSize = 4092,
                lBufSize = 4138,
                pColumn = PTNOTEH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTNOTEH_idx
            };
        }
    }
}
