/*
 * Builds a fixed definition of the PTNOTEH table. After a leading per-row key, columns 2 to 10
 * repeat the nine PTNOTE columns in order, with the same types and precisions, each 10 bytes
 * further along. A unique primary index on the first column and a non-unique index on the PtNote
 * column go into the table record with the column list. The constructor fills everything, and
 * GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTNOTEH
    {
        public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
        public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
        public stHdrOO4Otbl PTNOTEH_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTNOTEH_tab currently holds, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTEH_tab;
        }

        public PTNOTEH()
        {
            // Each lBegPos is the previous lEndPos plus 2. Text covers 69 to 4070 (4001 bytes), so
            // Deleted starts at 4072 and IsClaimNote ends at 4090.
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
                new stHdrOO4Ocol { siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 },
            };

            PTNOTEH_idx = new List<stHdrOO4Oindex>();
            // The primary index is added first here, unlike the other tables with two indexes, so
            // its list position is 0.
            PTNOTEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTNOTEH", siIdxId = 1, szName = "PTNOTEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique key on siColId 2, PtNote; lKeyLen 10 equals that column's lPrec.
            PTNOTEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTNOTEH", siIdxId = 2, szName = "PTNOTEH_PTNOTE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTNOTEH_tab = new stHdrOO4Otbl();
            PTNOTEH_tab.szTableName = "PTNOTEH";
            PTNOTEH_tab.siNumCol = 10;
            // 4090 plus the 2-byte gap gives 4092, which is 10 more than PTNOTE for the extra
            // leading column.
            PTNOTEH_tab.lRecSize = 4092;
            PTNOTEH_tab.lBufSize = 4138;
            PTNOTEH_tab.pColumn = PTNOTEH_col;
            PTNOTEH_tab.siNumIdx = 2;
            // 0 matches PTNOTEH_PRIMARY's zero-based position as the first entry in PTNOTEH_idx;
            // moving that Add call would require changing this value.
            PTNOTEH_tab.siPrimaryIdx = 0;
            PTNOTEH_tab.pIndex = PTNOTEH_idx;
        }
    }
}
