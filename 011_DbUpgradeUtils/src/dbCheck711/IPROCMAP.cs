/*
 * Gives the IPROCMAP table layout: three columns, two indices that both begin with Company, and
 * the table entry returned by GetTableDefn. The table entry's counts and primary position depend
 * on the order of the two Add calls.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : IPROCMAP
    public class IPROCMAP
    {
        // columns for table IPROCMAP
        public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }

        // indices for IPROCMAP
        public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }

        // Table details
        public stHdrOO4Otbl IPROCMAP_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return IPROCMAP_tab;
        }

        /// <summary>
        /// All three columns are type 96, with lMaxLen one above lPrec. The two-byte gaps give
        /// spans 0-7, 9-17 and 19-27, and lRecSize 29.
        /// </summary>
        public IPROCMAP()
        {
            // columns for table IPROCMAP
            IPROCMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ProcMapFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ProcMapTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
            };

            // indices for IPROCMAP
            IPROCMAP_idx = new List<stHdrOO4Oindex>();
            // Non-unique key on Company then ProcMapTo; lKeyLen 19 is (7 + 2) + (8 + 2).
            IPROCMAP_idx.Add(new stHdrOO4Oindex() { szTableName = "IPROCMAP", siIdxId = 1, szName = "IPROCMAP_MAPTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3 } });
            // Primary key on Company then ProcMapFrom, also 19 bytes. It is second in the list,
            // hence siPrimaryIdx 1 in the table entry.
            IPROCMAP_idx.Add(new stHdrOO4Oindex() { szTableName = "IPROCMAP", siIdxId = 2, szName = "IPROCMAP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            // Table details for IPROCMAP
            IPROCMAP_tab = new stHdrOO4Otbl()
            {
                szTableName = "IPROCMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = IPROCMAP_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IPROCMAP_idx
            };
        }
    }
}
