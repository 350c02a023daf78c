/*
 * Keeps the constant definition of PTRACEH: five fixed-width columns and a one-column primary
 * index. The header is assembled last so it can reference both lists, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTRACEH
    {
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        /// <summary>
        /// Reads PTRACEH_tab only; it never rebuilds the definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }

        public PTRACEH()
        {
            // The layout repeats PTRACE with a leading PtRaceH column, so every later column sits
            // 10 bytes further on: Patient at 10, Race from 20 to 27, and Deleted at 29.
            PTRACEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtRaceH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Race", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };
            PTRACEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary key is the single type 2 column PtRaceH, siColId 1, so lKeyLen
                    // equals its lPrec of 10.
                    szTableName = "PTRACEH", siIdxId = 1, szName = "PTRACEH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 49 is Audit's end at 47 plus the two-byte gap. siPrimaryIdx 0 is the
            // zero-based position of the only index.
            PTRACEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACEH", siNumCol = 5, lRecSize = 49, lBufSize = 66,
                pColumn = PTRACEH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRACEH_idx
            };
        }
    }
}
