/*
 * Defines the INVPRODMAP table as three columns, one composite primary key and the table entry
 * that GetTableDefn returns once the constructor has filled it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : INVPRODMAP
    public class INVPRODMAP
    {
        // columns for table INVPRODMAP
        public List<stHdrOO4Ocol> INVPRODMAP_col { get; set; }

        // indices for INVPRODMAP
        public List<stHdrOO4Oindex> INVPRODMAP_idx { get; set; }

        // Table details
        public stHdrOO4Otbl INVPRODMAP_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVPRODMAP_tab;
        }

        /// <summary>
        /// Product, Sundry and Inactive occupy 0-8, 10-17 and 19-27, each starting two bytes after
        /// the previous end, which gives lRecSize 29.
        /// </summary>
        public INVPRODMAP()
        {
            // columns for table INVPRODMAP
            INVPRODMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Product", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
            };

            // indices for INVPRODMAP
            INVPRODMAP_idx = new List<stHdrOO4Oindex>();
            // Composite key over siColId 1 and 2 in that order. lKeyLen 19 is (8 + 2) for Product
            // plus (7 + 2) for Sundry, and siFldsInKey must equal the two entries in siColIdxId.
            INVPRODMAP_idx.Add(new stHdrOO4Oindex() { szTableName = "INVPRODMAP", siIdxId = 1, szName = "INVPRODMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            // Table details for INVPRODMAP
            INVPRODMAP_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVPRODMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = INVPRODMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVPRODMAP_idx
            };
        }
    }
}
