/*
 * Holds the layout of the TXHVACC table as fixed data, built in the constructor. The constructor
 * makes three column entries, then one unique primary index over the first two columns, then a
 * table record with counts and sizes that also holds both lists. GetTableDefn hands back that
 * record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXHVACC
    {
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        /// <summary>
        /// Built last by the constructor because it is given both lists. siNumCol 3 and siNumIdx 1
        /// are typed by hand and must match the list counts.
        /// </summary>
        public stHdrOO4Otbl TXHVACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }
        /// <summary>
        /// The order matters: if the table record were built first, pColumn and pIndex would get
        /// null.
        /// </summary>
        public TXHVACC()
        {

            // Each column starts two past the previous lEndPos (0, 10, 20), and lEndPos minus
            // lBegPos equals lMaxLen. lRecSize 30 is the last lEndPos 28 plus 2. The primary key's
            // lKeyLen 20 adds the 10-byte strides of columns 1 and 2.
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            /* Declare a list of Index instances with Table Wide scope  */
            TXHVACC_idx = new List<stHdrOO4Oindex>();

            /* Start first table index  */
            TXHVACC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVACC",
                siIdxId = 1,
                szName = "TXHVACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            /* End first table index  */

            TXHVACC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx
            };
        }
    }
}
