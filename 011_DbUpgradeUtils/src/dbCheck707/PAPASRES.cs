/*
 * Builds an in-memory definition of the PAPASRES table: ten column descriptors laid out in a
 * fixed-width record, a single-column primary index, and a header that references both lists,
 * which GetTableDefn returns. The sizes in the header are literals matching the columns rather
 * than values computed from them.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PAPASRES
    {
        /// <summary>
        /// The header's pColumn is assigned this list, so both share one instance; replacing this
        /// property later does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
        public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
        public stHdrOO4Otbl PAPASRES_tab { get; set; }

        /// <summary>
        /// Returns whatever PAPASRES_tab holds at the time, normally the header built in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAPASRES_tab;
        }

        public PAPASRES()
        {
            // Widths follow the pattern seen across these definitions: siType 1 and 96 columns
            // take lPrec + 1 (100 → 101, 30 → 31), while siType 2 and 12 columns take 8. Each
            // column starts 2 after the previous lEndPos; for example, UserName ends at 121 and
            // First starts at 123.
            PAPASRES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PasResId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PatientId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "UserName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 20,
                    lEndPos = 121,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "First",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 123,
                    lEndPos = 154,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Birth",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Email",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 166,
                    lEndPos = 267,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RequestDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ExpiryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Error",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ProcessType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 299,
                    lEndPos = 307,
                    lMaxLen = 8
                }
            };

            // lKeyLen 10 is PasResId's lMaxLen 8 plus 2; only siColId 1 is keyed.
            PAPASRES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PAPASRES",
                    siIdxId = 1,
                    szName = "PAPASRES_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 309 is ProcessType's lEndPos 307 plus 2, and siNumCol 10 matches the ten
            // descriptors. A new column needs both updated by hand.
            PAPASRES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAPASRES",
                siNumCol = 10,
                lRecSize = 309,
                lBufSize = 346,
                pColumn = PAPASRES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PAPASRES_idx
            };
        }
    }
}
