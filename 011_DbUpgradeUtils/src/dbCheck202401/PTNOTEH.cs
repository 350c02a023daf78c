/*
 * Builds a fixed in-memory definition of the PTNOTEH table: ten column descriptors, two index
 * descriptors and a header that refers to both lists. Columns 2 to 10 repeat all nine PTNOTE
 * columns with the same names, types, precisions and lengths. Each sits 10 positions later, behind
 * the new leading key column. The constructor fills the lists before the header, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTNOTEH
    {
        /// <summary>
        /// The header's siNumCol is a literal 10, not this list's Count.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTNOTEH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTNOTEH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTNOTEH_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding it, so reassigning PTNOTEH_tab changes
        /// later results.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTEH_tab;
        }

        public PTNOTEH()
        {
            PTNOTEH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // With the 10-position shift, Text runs 69-4070 instead of 59-4060, and
                    // IsClaimNote ends at 4090.
                    siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10,
                    lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20,
                    lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30,
                    lEndPos = 38, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40,
                    lEndPos = 48, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50,
                    lEndPos = 58, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60,
                    lEndPos = 67, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69,
                    lEndPos = 4070, lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072,
                    lEndPos = 4080, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082,
                    lEndPos = 4090, lMaxLen = 8
                }
            };

            PTNOTEH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // Here the primary index is listed first, the reverse of PTNOTE's order. The
                    // second index is non-unique on siColId 2 (PtNote), with lKeyLen 10 taken from
                    // that column's lPrec.
                    szTableName = "PTNOTEH", siIdxId = 1, szName = "PTNOTEH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "PTNOTEH", siIdxId = 2, szName = "PTNOTEH_PTNOTE",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
                }
            };

            // siPrimaryIdx is 0 rather than 1 because of that order, so reordering the index list
            // means changing it too. lRecSize 4092 is the last lEndPos 4090 plus 2, ten more than
            // PTNOTE's 4082.
            PTNOTEH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTNOTEH", siNumCol = 10, lRecSize = 4092, lBufSize = 4138,
                pColumn = PTNOTEH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTNOTEH_idx
            };
        }
    }
}
