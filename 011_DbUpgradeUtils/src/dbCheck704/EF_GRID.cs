/*
 * Builds a fixed, in-memory definition of the EF_GRID table. It holds nine column entries with
 * their byte positions in a record, two index entries that point at those columns by id, and a
 * table header that counts both lists and links to them. The constructor fills all three in that
 * order, and GetTableDefn hands the header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_GRID
    {
        public List<stHdrOO4Ocol> EF_GRID_col { get; set; }
        public List<stHdrOO4Oindex> EF_GRID_idx { get; set; }
        public stHdrOO4Otbl EF_GRID_tab { get; set; }
        /// <summary>
        /// Returns whatever header is currently in EF_GRID_tab, with nothing rebuilt, so a caller
        /// that reassigns the property through its public setter changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_GRID_tab;
        }

        public EF_GRID()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes
            // later; for example, Id spans 0 to 33 and Name starts at 35.
            EF_GRID_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "DisplayMode", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "DynamicColumn", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "DeleteColumn", siType = 2, lPrec = 5, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "ColumnHeaderTextChange", siType = 2, lPrec = 5, lBegPos = 2071, lEndPos = 2079, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "MaxColumnCount", siType = 2, lPrec = 10, lBegPos = 2081, lEndPos = 2089, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2091, lEndPos = 2099, lMaxLen = 8 }
            };
            // lKeyLen is the key column's lMaxLen plus two, so Id's 33 gives 35 and Audit's 8
            // gives 10; siColIdxId holds siColId values, not list positions.
            EF_GRID_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_GRID", siIdxId = 1, szName = "EF_GRID_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 9 } },
                new stHdrOO4Oindex(){ szTableName = "EF_GRID", siIdxId = 2, szName = "EF_GRID_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 1 } }
            };
            // Assigned last so pColumn and pIndex receive the lists just filled instead of null;
            // lRecSize 2101 is the last column's end, 2099, plus two, and siPrimaryIdx 1 is the
            // zero-based position of EF_GRID_PK in the index list.
            EF_GRID_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_GRID",
                siNumCol = 9,
                lRecSize = 2101,
                lBufSize = 2138,
                pColumn = this.EF_GRID_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.EF_GRID_idx
            };
        }
    }
}
