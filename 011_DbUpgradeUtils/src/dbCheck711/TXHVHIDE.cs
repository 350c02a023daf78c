/*
 * Holds the layout of the TXHVHIDE table as fixed data: two column entries, one unique primary
 * index over both, and a table record with counts and sizes. The constructor builds the lists
 * first and then the record that takes them, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        /// <summary>
        /// siNumCol 2 and siNumIdx 1 in this record repeat the list counts by hand, so they must
        /// change along with the lists.
        /// </summary>
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }
        public TXHVHIDE()
        {

            // ColIndex starts at 10, two past TxHView's lEndPos 8. lRecSize 20 is ColIndex's
            // lEndPos 18 plus 2, and the primary lKeyLen 20 is the two 10-byte strides of columns
            // 1 and 2.
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "ColIndex", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };

            /* Declare a list of Index instances with Table Wide scope  */
            TXHVHIDE_idx = new List<stHdrOO4Oindex>();

            /* Start first table index  */
            TXHVHIDE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVHIDE",
                siIdxId = 1,
                szName = "TXHVHIDE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            /* End first table index  */

            TXHVHIDE_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx
            };
        }
    }
}
