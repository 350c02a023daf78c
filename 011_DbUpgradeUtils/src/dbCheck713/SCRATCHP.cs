/*
 * Builds a fixed in-memory description of the SCRATCHP table in the constructor: two column
 * descriptors, one index descriptor and a table header that points at both lists. The column and
 * index lists must be built before the header, because the header's initializer reads them, and
 * doing it the other way round would leave pColumn and pIndex null. GetTableDefn hands back that
 * header. Nothing here reads from or writes to a database.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SCRATCHP
    {
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex hold the same list objects as SCRATCHP_col and SCRATCHP_idx, so
        /// adding to those lists changes this header as well. Assigning a new list to either
        /// property later leaves the header pointing at the old one. lRecSize 496 is TEXT's lEndPos
        /// 494 plus 2, and lBufSize is 6 bytes larger.
        /// </summary>
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }

        /// <summary>
        /// Returns whatever SCRATCHP_tab holds at the time of the call: the header set by the
        /// constructor, unless a caller has replaced it since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SCRATCHP()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SCRATCHP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets run back to back with a two-byte gap between columns, and lMaxLen =
                    // lEndPos - lBegPos. User spans 0 to 8, giving 8, so TEXT starts at 10 and
                    // ends at 494, giving 484.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TEXT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SCRATCHP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen + 2 for each key column, so the single 8-byte User column gives
            // 10. siColIdxId lists siColId values, not list positions.
            SCRATCHP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SCRATCHP",
                siIdxId = 1,
                szName = "SCRATCHP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });

            //======================================================
            // TABLE
            //======================================================
            SCRATCHP_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCRATCHP",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = SCRATCHP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCRATCHP_idx
            };
        }

    }
}
