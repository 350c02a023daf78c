/*
 * Constructs the TRXDEP table description: 26 columns, one index, and the table entry that
 * GetTableDefn returns. Every column is siType 2 with lMaxLen 8, so the layout is a plain 10-byte
 * stride in which column k begins at 10 × (k − 1) and ends 8 bytes later. After TrxDep, the
 * columns come in groups of three suffixed 1 to 3, plus ExpectedDeduct on its own, and TrxDep is
 * the only key. The column list, the index list and the table entry are built in that order
 * because the table entry takes both lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Constructing an instance runs all of the building below. There is no separate initialization
    /// step, so a TRXDEP is complete as soon as its constructor returns.
    /// </summary>
    public class TRXDEP
    {
        /// <summary>
        /// Holds 26 entries with siColId 1 to 26 in list order, and the single index refers to
        /// siColId 1.
        /// </summary>
        public List<stHdrOO4Ocol> TRXDEP_col { get; set; }
        /// <summary>
        /// Holds only one entry, the primary key, which is why siPrimaryIdx on the table entry is
        /// 0.
        /// </summary>
        public List<stHdrOO4Oindex> TRXDEP_idx { get; set; }
        /// <summary>
        /// Set last by the constructor, which gives it the two lists above as pColumn and pIndex
        /// together with their counts.
        /// </summary>
        public stHdrOO4Otbl TRXDEP_tab { get; set; }
        /// <summary>
        /// Returns the current TRXDEP_tab value. Because the setter is public, a caller can replace
        /// it, and this method will then return the replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXDEP_tab;
        }

        /// <summary>
        /// Adding a column means changing three kinds of literal together: the new entry's siColId
        /// and offsets, siNumCol, and lRecSize, which grows by 10 for each further 8-byte column.
        /// Inserting in the middle also shifts the siColId and offsets of every column after it.
        /// </summary>
        public TRXDEP() {
            // Worked stride example: EstimateF3 is column 26, so it begins at 10 × 25 = 250 and
            // ends at 258. ExpectedDeduct, column 17, begins at 160 and ends at 168. lPrec varies
            // by column (0, 5 or 10), while lMaxLen stays 8 for all of them, so lPrec has no
            // effect on any offset here.
            TRXDEP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // TrxDep is the only column any index uses. The 25 columns after it are data
                    // columns that no index here covers, so they can be reordered without touching
                    // the index entry, provided their offsets are recomputed.
                    siColId = 1,
                    szName = "TrxDep",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "CatDed1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "CatDed2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CatDed3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ItemDed1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "ItemDed2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "ItemDed3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Copay1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Copay2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 80L,
                    lEndPos = 88L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Copay3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 90L,
                    lEndPos = 98L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "ItemPtChg1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 100L,
                    lEndPos = 108L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "ItemPtChg2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 110L,
                    lEndPos = 118L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "ItemPtChg3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 120L,
                    lEndPos = 128L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "DualDeductFlag1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 130L,
                    lEndPos = 138L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "DualDeductFlag2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 140L,
                    lEndPos = 148L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "DualDeductFlag3",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 150L,
                    lEndPos = 158L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "ExpectedDeduct",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 160L,
                    lEndPos = 168L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "FamDeduct1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 170L,
                    lEndPos = 178L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "FamDeduct2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 180L,
                    lEndPos = 188L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "FamDeduct3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 190L,
                    lEndPos = 198L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "PatDeduct1",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 200L,
                    lEndPos = 208L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "PatDeduct2",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 210L,
                    lEndPos = 218L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "PatDeduct3",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 220L,
                    lEndPos = 228L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "EstimateF1",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 230L,
                    lEndPos = 238L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "EstimateF2",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 240L,
                    lEndPos = 248L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = "EstimateF3",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 250L,
                    lEndPos = 258L,
                    lMaxLen = 8L
                }
            };

            // Built after the columns. The siColIdxId value 1 below is TrxDep's siColId, not its
            // list position, which would be 0.
            TRXDEP_idx = new List<stHdrOO4Oindex>();
            // A unique primary key on one 8-byte column, so siFldsInKey 1 and lKeyLen 10 follow
            // the same 10-per-column rule the other tables here use.
            TRXDEP_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXDEP", siIdxId = 1, szName = "TRXDEP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // lRecSize 260 is the last lEndPos, 258, plus the 2-byte gap, which is also 26 columns
            // × 10. lBufSize 410 is stated as its own literal and does not follow from the column
            // offsets in this code.
            TRXDEP_tab = new stHdrOO4Otbl() { szTableName = "TRXDEP", siNumCol = 26, lRecSize = 260L, lBufSize = 410L, pColumn = TRXDEP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TRXDEP_idx };
        }
    }
}
