/*
 * Holds the layout of the TXHVDISC table as fixed data: two column entries, one unique primary
 * index covering both columns, and a table record tying them together. The constructor fills the
 * lists before the record that takes them, and GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        /// <summary>
        /// Returns whatever TXHVDISC_tab holds. Because the setter is public, this may differ from
        /// the record the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }
        public TXHVDISC()
        {

            // Discipline's lMaxLen 16 is its lPrec 15 plus 1, so it ends at 10 + 16 = 26, and
            // lRecSize 28 is that end plus 2. The primary lKeyLen 28 adds the strides of both key
            // columns: 10 for TxHView and 18 for Discipline.
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16}
            };

            /* Declare a list of Index instances with Table Wide scope  */
            TXHVDISC_idx = new List<stHdrOO4Oindex>();

            /* Start first table index  */
            TXHVDISC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVDISC",
                siIdxId = 1,
                szName = "TXHVDISC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] { 1, 2 }
            });
            /* End first table index  */

            TXHVDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx
            };
        }
    }
}
