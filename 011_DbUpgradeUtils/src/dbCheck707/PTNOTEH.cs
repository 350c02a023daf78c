/*
 * Builds the fixed PTNOTEH table definition and returns its header through GetTableDefn. Columns 2
 * to 10 repeat PTNOTE's nine columns, with the same names, types and widths, each shifted 10 bytes
 * behind a leading PtNoteHistory column. Unlike PTNOTE, the primary index is listed first here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTNOTEH
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTNOTEH_col { get; set; } 
        public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; } 
        public stHdrOO4Otbl PTNOTEH_tab { get; set; }

        /// <summary>
        /// Returns the header set up in the constructor. It shares its column and index lists with
        /// PTNOTEH_col and PTNOTEH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTEH_tab;
        }

        #endregion

        #region "Constructor"

        public PTNOTEH()
        {

            // Each column ends at lBegPos + lMaxLen, and the next starts 2 bytes later. NoteCode
            // runs 60 to 67, Text starts at 69 and ends at 4070, and Deleted starts at 4072.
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

            // The primary index on siColId 1 is first. The non-unique index on PtNote (siColId 2)
            // is second and links history rows to a note's id. Both keys are 10 long.
            PTNOTEH_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTNOTEH", siIdxId = 1, szName = "PTNOTEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            new stHdrOO4Oindex { szTableName = "PTNOTEH", siIdxId = 2, szName = "PTNOTEH_PTNOTE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            };

            // siPrimaryIdx is 0 here because PTNOTEH_PRIMARY is the first entry in PTNOTEH_idx.
            // lRecSize 4092 is IsClaimNote's lEndPos, 4090, plus 2, which is 10 more than PTNOTE's
            // 4082.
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

        #endregion

    }
}
