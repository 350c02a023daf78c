/*
 * Describes the CHAIRST table with the shared descriptor types: four columns, a primary index on
 * the first two, and a table record built last so that it picks up the lists already filled in.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CHAIRST
    {
        public List<stHdrOO4Ocol> CHAIRST_col { get; set; }

        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }

        public stHdrOO4Otbl CHAIRST_tab { get; set; }

        /// <summary>
        /// Hands out the table object held by this instance, so every caller reaches the same
        /// pColumn and pIndex lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRST_tab;
        }

        public CHAIRST()
        {
            CHAIRST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets step by ten across the three eight-wide columns and by nine after
                    // the seven-wide CNState, because each column ends lMaxLen past its start and
                    // the next begins two past that end: CNState covers 20 to 27, so Audit starts
                    // at 29.
                    siColId = 1,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 20L,
                    lEndPos = 27L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 29L,
                    lEndPos = 37L,
                    lMaxLen = 8L
                }
            };
            CHAIRST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds the siColId values 1 and 2, Chair and ClinicTime, and
                    // siFldsInKey matches that array's length; lKeyLen 20 allows 8 plus 2 for each
                    // of them.
                    szTableName = "CHAIRST",
                    siIdxId = 1,
                    szName = "CHAIRST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // siNumCol 4 matches the column count, and lRecSize 39 is Audit's lEndPos of 37 plus
            // 2.
            CHAIRST_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRST",
                siNumCol = 4,
                lRecSize = 39L,
                lBufSize = 50L,
                pColumn = CHAIRST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRST_idx
            };
        }
    }
}
