/*
 * Describes four table layouts as fixed data. Each class's constructor builds a column list, then
 * an index list, then a table header that points at both lists, and GetTableDefn returns that
 * header. Nothing is computed at run time: offsets, sizes and counts are literals that must be
 * kept consistent by hand. The classes share no state, and each instance gets its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PREVCARE
    {
        /// <summary>
        /// The header's pColumn refers to this same list, so edits to its items show through
        /// GetTableDefn, but assigning a new list here leaves the header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }

        /// <summary>
        /// Returns the same header instance on every call, so any change a caller makes to it is
        /// seen by later callers of this object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PREVCARE_tab;
        }

        public PREVCARE()
        {
            // In every table here, each column runs lMaxLen bytes from lBegPos to lEndPos, and the
            // next column starts two bytes later. For example, Type ends at 17, so Description
            // starts at 19. Resizing a column means shifting every later position.
            PREVCARE_col = new List<stHdrOO4Ocol>()
            {

                //siColId, szName,        siType, lPrec, lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol{ siColId =   1, szName = "PrevCare",    siType = 96, lPrec =  6, lBegPos =  0, lEndPos =  7, lMaxLen =   7 },
                new stHdrOO4Ocol{ siColId =   2, szName = "Type",        siType =  2, lPrec =  5, lBegPos =  9, lEndPos = 17, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   3, szName = "Description", siType =  1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen =  31 },
                new stHdrOO4Ocol{ siColId =   4, szName = "CycleMonths", siType =  2, lPrec =  5, lBegPos = 52, lEndPos = 60, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   5, szName = "WithinDays",  siType =  2, lPrec =  5, lBegPos = 62, lEndPos = 70, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   6, szName = "Inactive",    siType =  2, lPrec =  5, lBegPos = 72, lEndPos = 80, lMaxLen =   8 },

            };

            // lKeyLen is the key column's lMaxLen plus two (7 + 2 = 9). siColIdxId holds siColId
            // values, not list positions.
            PREVCARE_idx = new List<stHdrOO4Oindex>()
            {

                //szTableName, siIdxId, szName,            siPrimary,  siUnique, siFldsInKey, lKeyLen, siColIdxId
                new stHdrOO4Oindex{ szTableName = "PREVCARE",   siIdxId =  1,    szName = "PREVCARE_PRIMARY",     siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen =  9, siColIdxId = new short[] { 1 } },

            };

            // The header is built last because it captures references to both lists; built
            // earlier, pColumn and pIndex would be null. siNumCol and siNumIdx repeat the list
            // counts, and lRecSize is the last lEndPos plus two (80 + 2 = 82), so these must be
            // updated whenever a column or index changes.
            PREVCARE_tab = new stHdrOO4Otbl
            {
                szTableName = "PREVCARE",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = PREVCARE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PREVCARE_idx
            };
        }
    }

    /// <summary>
    /// Four columns, with a two-column primary key on Provider then CompLevel.
    /// </summary>
    public class PRLEVEL
    {
        public List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRLEVEL_tab;
        }

        public PRLEVEL()
        {
            // lPrec does not set the byte width: CreationUser has lPrec 10 yet lMaxLen 8, the same
            // as the lPrec 5 columns of its siType elsewhere.
            PRLEVEL_col = new List<stHdrOO4Ocol>()
            {

                //siColId, szName,         siType, lPrec, lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol{ siColId =   1, szName = "Provider",     siType = 96, lPrec = 10, lBegPos =  0, lEndPos = 11, lMaxLen =  11 },
                new stHdrOO4Ocol{ siColId =   2, szName = "CompLevel",    siType = 96, lPrec =  6, lBegPos = 13, lEndPos = 20, lMaxLen =   7 },
                new stHdrOO4Ocol{ siColId =   3, szName = "Date",         siType = 12, lPrec =  1, lBegPos = 22, lEndPos = 30, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   4, szName = "CreationUser", siType =  2, lPrec = 10, lBegPos = 32, lEndPos = 40, lMaxLen =   8 },

            };

            // A compound key's lKeyLen sums each key column's lMaxLen plus two: (11 + 2) + (7 + 2)
            // = 22.
            PRLEVEL_idx = new List<stHdrOO4Oindex>()
            {

                //szTableName, siIdxId, szName,            siPrimary,  siUnique, siFldsInKey, lKeyLen, siColIdxId
                new stHdrOO4Oindex{ szTableName = "PRLEVEL",    siIdxId =  1,    szName = "PRLEVEL_PRIMARY",      siPrimary = 1, siUnique =  1, siFldsInKey =  2, lKeyLen = 22, siColIdxId = new short[] { 1, 2 } },

            };

            // lRecSize 42 is CreationUser's lEndPos of 40 plus two. lBufSize is a separate literal
            // and is not derived from the columns.
            PRLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRLEVEL",
                siNumCol = 4,
                lRecSize = 42,
                lBufSize = 58,
                pColumn = PRLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRLEVEL_idx
            };
        }
    }

    public class PROBLEM
    {
        public List<stHdrOO4Ocol> PROBLEM_col { get; set; }
        public List<stHdrOO4Oindex> PROBLEM_idx { get; set; }
        public stHdrOO4Otbl PROBLEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROBLEM_tab;
        }

        public PROBLEM()
        {
            // Description and LevelDesc each take 51 bytes, one more than their lPrec of 50. Id
            // has lPrec 10 but still spans only 8 bytes, like the other siType 2 columns.
            PROBLEM_col = new List<stHdrOO4Ocol>()
            {

                //siColId, szName,      siType, lPrec, lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol{ siColId =   1, szName = "Problem",   siType = 96, lPrec =  7, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   2, szName = "Description", siType = 96, lPrec =  50, lBegPos =  10, lEndPos =  61, lMaxLen =  51 },
                new stHdrOO4Ocol{ siColId =   3, szName = "LevelDesc", siType = 96, lPrec =  50, lBegPos =  63, lEndPos = 114, lMaxLen =  51 },
                new stHdrOO4Ocol{ siColId =   4, szName = "Level",     siType =  2, lPrec =  5, lBegPos = 116, lEndPos = 124, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   5, szName = "IsNode",    siType =  2, lPrec =  5, lBegPos = 126, lEndPos = 134, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   6, szName = "Deleted",   siType =  2, lPrec =  5, lBegPos = 136, lEndPos = 144, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   7, szName = "Id",        siType =  2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   8, szName = "ShortDesc", siType =  1, lPrec = 20, lBegPos = 156, lEndPos = 177, lMaxLen =  21 },
                new stHdrOO4Ocol{ siColId =   9, szName = "Rank",      siType =  2, lPrec =  5, lBegPos = 179, lEndPos = 187, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =  10, szName = "SiteBased", siType =  2, lPrec =  5, lBegPos = 189, lEndPos = 197, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =  11, szName = "SurfaceBased", siType = 2, lPrec =  5, lBegPos = 199, lEndPos = 207, lMaxLen =   8 },

            };

            // The primary index is listed second, so the header's siPrimaryIdx is 1, which matches
            // its zero-based position in this list, not its siIdxId of 2. Reordering these entries
            // means changing siPrimaryIdx. Both keys are a single 8-byte column, giving lKeyLen 8
            // + 2 = 10.
            PROBLEM_idx = new List<stHdrOO4Oindex>()
            {

                //szTableName,      siIdxId, szName,            siPrimary,  siUnique, siFldsInKey, lKeyLen, siColIdxId
                new stHdrOO4Oindex{ szTableName = "PROBLEM",    siIdxId =  1,    szName = "PROBLEM_ID",   siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10 , siColIdxId = new short[]{ 7 } },
                new stHdrOO4Oindex{ szTableName = "PROBLEM",    siIdxId =  2,    szName = "PROBLEM_PRIMARY",        siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10 , siColIdxId = new short[]{ 1 } },

            };

            // siNumIdx is 2, matching both entries above; lRecSize 209 is SurfaceBased's lEndPos
            // of 207 plus two.
            PROBLEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PROBLEM",
                siNumCol = 11,
                lRecSize = 209,
                lBufSize = 258,
                pColumn = PROBLEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PROBLEM_idx
            };
        }
    }



    public class PROBSLEV
    {
        public List<stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROBSLEV_tab;
        }

        public PROBSLEV()
        {
            // This Problem column has the same siType, lPrec and lMaxLen as PROBLEM's first
            // column, but it starts at offset 10 instead of 0.
            PROBSLEV_col = new List<stHdrOO4Ocol>()
            {

                //siColId, szName,     siType, lPrec, lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol{ siColId =   1, szName = "SLevel",   siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =   8 },
                new stHdrOO4Ocol{ siColId =   2, szName = "Problem",  siType = 96, lPrec =  7, lBegPos = 10, lEndPos = 18, lMaxLen =   8 },

            };

            // The key covers both columns, (8 + 2) + (8 + 2) = 20, which is the whole record size.
            PROBSLEV_idx = new List<stHdrOO4Oindex>()
            {

                //szTableName, siIdxId, szName,            siPrimary,  siUnique, siFldsInKey, lKeyLen, siColIdxId
                new stHdrOO4Oindex{ szTableName = "PROBSLEV",    siIdxId =  1,    szName = "PROBSLEV_PRIMARY",      siPrimary = 1, siUnique =  1, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } },

            };

            // lRecSize 20 is the last lEndPos of 18 plus two; lBufSize 22 is its own literal.
            PROBSLEV_tab = new stHdrOO4Otbl
            {
                szTableName = "PROBSLEV",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROBSLEV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROBSLEV_idx
            };
        }
    }
}
