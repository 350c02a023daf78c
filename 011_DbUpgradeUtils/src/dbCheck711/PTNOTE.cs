/*
 * Builds a fixed definition of the PTNOTE table. It holds nine column descriptors, including one
 * 4000-precision Text column that takes most of the record, plus a non-unique Patient index and a
 * unique primary index on the first column. All of it goes into one table record in the
 * constructor, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTNOTE
    {
        public List<stHdrOO4Ocol> PTNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PTNOTE_idx { get; set; }
        public stHdrOO4Otbl PTNOTE_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTNOTE_tab currently holds, not a copy, so a caller's changes affect
        /// this definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTE_tab;
        }

        public PTNOTE()
        {
            // Each column starts 2 bytes past the previous lEndPos. Text spans 59 to 4060, a
            // 4001-byte span for lPrec 4000, which pushes Deleted to 4062 and IsClaimNote to 4072.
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
                new stHdrOO4Ocol { siColId = 9, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 },
            };

            PTNOTE_idx = new List<stHdrOO4Oindex>();
            // Key column is siColId 2, Patient; lKeyLen 10 is that column's lPrec.
            PTNOTE_idx.Add(new stHdrOO4Oindex { szTableName = "PTNOTE", siIdxId = 1, szName = "PTNOTE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTNOTE_idx.Add(new stHdrOO4Oindex { szTableName = "PTNOTE", siIdxId = 2, szName = "PTNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTNOTE_tab = new stHdrOO4Otbl();
            PTNOTE_tab.szTableName = "PTNOTE";
            PTNOTE_tab.siNumCol = 9;
            // 4080, IsClaimNote's lEndPos, plus 2 gives 4082.
            PTNOTE_tab.lRecSize = 4082;
            PTNOTE_tab.lBufSize = 4122;
            PTNOTE_tab.pColumn = PTNOTE_col;
            PTNOTE_tab.siNumIdx = 2;
            // Zero-based list position of PTNOTE_PRIMARY, the second index added.
            PTNOTE_tab.siPrimaryIdx = 1;
            PTNOTE_tab.pIndex = PTNOTE_idx;
        }
    }
}
