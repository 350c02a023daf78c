/*
 * Builds, in its constructor, a fixed description of the PROBLEM table: eleven column descriptors,
 * two indexes, and a table header that links both lists. One index is the unique primary key on
 * the Problem column. The other is a non-unique index on the Id column. GetTableDefn returns the
 * header, which shares its column and index lists with PROBLEM_col and PROBLEM_idx. Because the
 * primary index is second in the list, callers find it through siPrimaryIdx rather than taking the
 * first entry.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class PROBLEM
    {
        public List<stHdrOO4Ocol> PROBLEM_col { get; set; }
        public List<stHdrOO4Oindex> PROBLEM_idx { get; set; }
        public stHdrOO4Otbl PROBLEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROBLEM_tab;
        }

        public PROBLEM()
        {
            // Columns follow the same packing as the other tables: each one starts 2 bytes past
            // the previous lEndPos, so Problem ends at 8 and Description starts at 10. Description
            // and LevelDesc are siType 96 with lPrec 50 and lMaxLen 51. ShortDesc is siType 1 with
            // lPrec 20 and lMaxLen 21. Every siType 2 column takes 8 bytes, whether its lPrec is 5
            // or 10.
            this.PROBLEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Problem",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 50L,
                    lBegPos = 10L,
                    lEndPos = 61L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LevelDesc",
                    siType = 96,
                    lPrec = 50L,
                    lBegPos = 63L,
                    lEndPos = 114L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Level",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 116L,
                    lEndPos = 124L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsNode",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 126L,
                    lEndPos = 134L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 136L,
                    lEndPos = 144L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 146L,
                    lEndPos = 154L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20L,
                    lBegPos = 156L,
                    lEndPos = 177L,
                    lMaxLen = 21L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Rank",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 179L,
                    lEndPos = 187L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "SiteBased",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 189L,
                    lEndPos = 197L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "SurfaceBased",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 199L,
                    lEndPos = 207L,
                    lMaxLen = 8L
                }
            };

            // PROBLEM_ID comes first in the list. It is neither primary nor unique, so this
            // description lets duplicate Id values share the index. Each key is one column with
            // lMaxLen 8, giving lKeyLen 8 + 2 = 10. siColIdxId { 7 } matches the siColId of the Id
            // column, and { 1 } matches Problem.
            this.PROBLEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PROBLEM",
                    siIdxId = 1,
                    szName = "PROBLEM_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 7 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PROBLEM",
                    siIdxId = 2,
                    szName = "PROBLEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx is 1 because PROBLEM_PRIMARY sits at position 1 of the zero-based index
            // list, even though its siIdxId is 2. Reordering PROBLEM_idx would need this value
            // changed to keep it pointing at the primary index. lRecSize 209 is SurfaceBased's
            // lEndPos 207 plus 2, and siNumIdx 2 matches the list count.
            this.PROBLEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PROBLEM",
                siNumCol = 11,
                lRecSize = 209L,
                lBufSize = 258L,
                pColumn = this.PROBLEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PROBLEM_idx
            };
            return;
        }
    }
}
