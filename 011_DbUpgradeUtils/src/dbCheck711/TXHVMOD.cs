/*
 * Holds the layout of the TXHVMOD table as fixed data: three column entries, one unique primary
 * index over the first two, and a table record with counts and sizes. The constructor fills the
 * lists, then the record that takes them, and GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        /// <summary>
        /// siNumCol 3 and siNumIdx 1 here are literals that have to track the lists built just
        /// before the record.
        /// </summary>
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }
        /// <summary>
        /// The record is assigned last because it takes both lists; built earlier, it would get
        /// null for them.
        /// </summary>
        public TXHVMOD()
        {

            // Columns sit at 0, 10 and 20, each two past the previous lEndPos. lRecSize 30 is the
            // last lEndPos 28 plus 2. The primary lKeyLen 20 adds the 10-byte strides of TxHView
            // and Module, which are key columns 1 and 2.
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            /* Declare a list of Index instances with Table Wide scope  */
            TXHVMOD_idx = new List<stHdrOO4Oindex>();

            /* Start first table index  */
            TXHVMOD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVMOD",
                siIdxId = 1,
                szName = "TXHVMOD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            /* End first table index  */

            TXHVMOD_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx
            };
        }
    }
}
