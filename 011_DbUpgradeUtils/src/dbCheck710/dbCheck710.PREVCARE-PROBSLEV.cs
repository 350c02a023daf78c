/*
 * Defines, in memory, the stored layout of four tables: PREVCARE, PRLEVEL, PROBLEM and PROBSLEV.
 * Each class's constructor builds three things in order: a column list, an index list, and a table
 * header that refers to both lists and records their counts and sizes. The header is built last
 * because it takes the two lists as they are at that moment; building it earlier would leave its
 * column and index references null. GetTableDefn hands that header to callers.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary> Generated Class for Database Table </summary>
    public class PREVCARE
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }
        /// <summary> Designed to support Raw OO4O pass-through of internal .Net Tables to OO4O calls </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever the public property holds at call time, so a header assigned
            // through the setter after construction replaces the one built here.
            return PREVCARE_tab;
        }
        public PREVCARE()
        {
            // Each column starts two positions after the previous column's lEndPos, and lEndPos
            // minus lBegPos equals lMaxLen; for example, Type starts at 7 + 2 = 9 and ends at 9 +
            // 8 = 17, and Description starts at 17 + 2 = 19. Editing one width means shifting
            // every later column's positions.
            PREVCARE_col = new System.Collections.Generic.List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 }, new stHdrOO4Ocol() { siColId = 4, szName = "CycleMonths", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "WithinDays", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 } };
            // siColIdxId lists siColId values, not list positions. lKeyLen is the sum over key
            // columns of lMaxLen plus 2; here the key is PrevCare, so 7 + 2 = 9.
            PREVCARE_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            { 
                new stHdrOO4Oindex() { szTableName = "PREVCARE", siIdxId = 1, szName = "PREVCARE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize is the last column's lEndPos plus 2, 80 + 2 = 82. siNumCol and siNumIdx
            // repeat the list counts and must be changed with them. siPrimaryIdx is a zero-based
            // position in PREVCARE_idx.
            PREVCARE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PREVCARE",
                siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = PREVCARE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PREVCARE_idx
            };
        }
    }
    /// <summary> Generated Class for Database Table </summary>
    public class PRLEVEL
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }
        /// <summary> Designed to support Raw OO4O pass-through of internal .Net Tables to OO4O calls </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRLEVEL_tab;
        }
        public PRLEVEL()
        {
            // The same packing rule holds: CompLevel starts at 11 + 2 = 13, and Date starts at 20
            // + 2 = 22 and ends at 22 + 8 = 30.
            PRLEVEL_col = new System.Collections.Generic.List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }, new stHdrOO4Ocol() { siColId = 2, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 22, lEndPos = 30, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "CreationUser", siType = 2, lPrec = 10, lBegPos = 32, lEndPos = 40, lMaxLen = 8 } };
            // The two-column key covers Provider and CompLevel: (11 + 2) + (7 + 2) = 22.
            PRLEVEL_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            { 
                new stHdrOO4Oindex() { szTableName = "PRLEVEL", siIdxId = 1, szName = "PRLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[] { 1, 2 } }
            };
            // Record size is the last lEndPos plus 2, 40 + 2 = 42.
            PRLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PRLEVEL",
                siNumCol = 4, lRecSize = 42, lBufSize = 58, pColumn = PRLEVEL_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PRLEVEL_idx
            };
        }
    }
    /// <summary> Generated Class for Database Table </summary>
    public class PROBLEM
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PROBLEM_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> PROBLEM_idx { get; set; }
        public stHdrOO4Otbl PROBLEM_tab { get; set; }
        /// <summary> Designed to support Raw OO4O pass-through of internal .Net Tables to OO4O calls </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROBLEM_tab;
        }
        public PROBLEM()
        {
            // Eleven columns packed by the same rule; for example, LevelDesc ends at 63 + 51 =
            // 114, and Level starts at 114 + 2 = 116. The last column, SurfaceBased, ends at 207.
            PROBLEM_col = new System.Collections.Generic.List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 3, szName = "LevelDesc", siType = 96, lPrec = 50, lBegPos = 63, lEndPos = 114, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 4, szName = "Level", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "Id", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 156, lEndPos = 177, lMaxLen = 21 }, new stHdrOO4Ocol() { siColId = 9, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 10, szName = "SiteBased", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 11, szName = "SurfaceBased", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 } };
            // Both keys are one column of lMaxLen 8, so each lKeyLen is 8 + 2 = 10. PROBLEM_ID is
            // on column 7 (Id), with siPrimary and siUnique both 0.
            PROBLEM_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            { 
                new stHdrOO4Oindex() { szTableName = "PROBLEM", siIdxId = 1, szName = "PROBLEM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } }, 
                new stHdrOO4Oindex() { szTableName = "PROBLEM", siIdxId = 2, szName = "PROBLEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // Because PROBLEM_ID comes first in the list, siPrimaryIdx is 1 to point at the second
            // entry, PROBLEM_PRIMARY. Reordering the index list requires changing this value.
            // Record size is 207 + 2 = 209.
            PROBLEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROBLEM",
                siNumCol = 11, lRecSize = 209, lBufSize = 258, pColumn = PROBLEM_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = PROBLEM_idx
            };
        }
    }
    /// <summary> Generated Class for Database Table </summary>
    public class PROBSLEV
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }
        /// <summary> Designed to support Raw OO4O pass-through of internal .Net Tables to OO4O calls </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROBSLEV_tab;
        }
        public PROBSLEV()
        {
            // SLevel occupies 0 to 8, and Problem starts at 8 + 2 = 10. Problem has the same
            // siType, lPrec and lMaxLen as the Problem column in PROBLEM.
            PROBSLEV_col = new System.Collections.Generic.List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } };
            // The key covers both columns in siColId order: (8 + 2) + (8 + 2) = 20.
            PROBSLEV_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            { 
                new stHdrOO4Oindex() { szTableName = "PROBSLEV", siIdxId = 1, szName = "PROBSLEV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize is 18 + 2 = 20, which here equals lKeyLen because the key covers every
            // column.
            PROBSLEV_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROBSLEV",
                siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = PROBSLEV_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROBSLEV_idx
            };
        }
    }
}
