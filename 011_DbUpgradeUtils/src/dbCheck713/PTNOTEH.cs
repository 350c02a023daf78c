/*
 * Builds the fixed PTNOTEH table definition: PTNOTE's nine columns with PtNoteHistory placed
 * first, a unique primary index on that new column and a non-unique index on PtNote, all joined in
 * a table record that GetTableDefn returns. Here the primary index is added first, so the record's
 * siPrimaryIdx differs from PTNOTE even though the index sets look alike.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    public class PTNOTEH
    {
        /// <summary>
        /// Shared by reference with PTNOTEH_tab.pColumn; assigning a new list here after
        /// construction does not update the table record.
        /// </summary>
        public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
        public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
        public stHdrOO4Otbl PTNOTEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTEH_tab;
        }

        public PTNOTEH()
        {
            // Each column after PtNoteHistory sits 10 positions later than in PTNOTE, e.g. Text
            // runs from 69 to 4070 instead of 59 to 4060, and IsClaimNote ends at 4090.
            PTNOTEH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol {siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69, lEndPos = 4070, lMaxLen = 4001},
                new stHdrOO4Ocol {siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Added first, so siPrimaryIdx on the table record is 0, not 1 as in PTNOTE.
            idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTNOTEH",
                    siIdxId = 1,
                    szName = "PTNOTEH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            // Keys on siColId 2, the PtNote column, with lKeyLen 10 equal to its lPrec.
            idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTNOTEH",
                    siIdxId = 2,
                    szName = "PTNOTEH_PTNOTE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });
            PTNOTEH_idx = idx;
            
            // lRecSize 4092 is the final lEndPos 4090 plus 2, ten more than PTNOTE's 4082;
            // siNumCol 10 and siNumIdx 2 restate the list counts.
            PTNOTEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTNOTEH",
                siNumCol = 10,
                lRecSize = 4092,
                lBufSize = 4138,
                pColumn = PTNOTEH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTNOTEH_idx,
            };
        }
    }
}
