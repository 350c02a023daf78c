/*
 * Captures the ISECUREQ table as two columns, a primary index and a unique composite index,
 * combined in a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : ISECUREQ
    public class ISECUREQ
    {
        // columns for table ISECUREQ
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }

        // indices for ISECUREQ
        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }

        // Table details
        public stHdrOO4Otbl ISECUREQ_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;
        }

        /// <summary>
        /// iSecureQ spans 0 to 8 and Description 10 to 91, which is 81 bytes for lPrec 80, so
        /// lRecSize is 91 plus two, 93.
        /// </summary>
        public ISECUREQ()
        {
            // columns for table ISECUREQ
            ISECUREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "iSecureQ", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 80, lBegPos = 10, lEndPos = 91, lMaxLen = 81 }
            };

            // indices for ISECUREQ
            ISECUREQ_idx = new List<stHdrOO4Oindex>();
            ISECUREQ_idx.Add(new stHdrOO4Oindex() { szTableName = "ISECUREQ", siIdxId = 1, szName = "ISECUREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Unique key on both columns. lKeyLen 93 is (8 + 2) + (81 + 2), equal to lRecSize
            // here. It comes after the primary entry, so siPrimaryIdx stays 0.
            ISECUREQ_idx.Add(new stHdrOO4Oindex() { szTableName = "ISECUREQ", siIdxId = 2, szName = "ISECUREQ_UK1", siPrimary = 0, siUnique = 1, siFldsInKey = 2, lKeyLen = 93, siColIdxId = new short[] { 1, 2 } });

            // Table details for ISECUREQ
            ISECUREQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "ISECUREQ",
                siNumCol = 2,
                lRecSize = 93,
                lBufSize = 94,
                pColumn = ISECUREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ISECUREQ_idx
            };
        }
    }
}
