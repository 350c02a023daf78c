using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Implementation of TXHVHIDE table.
    /// 
    /// Stores the set of columns supressed for each text screen/phase.
    /// </summary>
    public class TXHVHIDE
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }

        // Get and Set the table definition 
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        /// <summary>
        /// Function to get teh table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the instance built by the constructor, not a copy.
            return TXHVHIDE_tab;
        }

        /// <summary>
        /// Constructor to define the table.
        /// </summary>
        public TXHVHIDE()
        {

            // There are two 8-byte type 2 columns, each followed by a 2-byte gap, so the second
            // column begins at 10.
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId is 1-based and is referenced by siColIdxId in the primary index.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ColIndex",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            // The key covers both columns, so each column index can be hidden only once per view.
            List<stHdrOO4Oindex> TXHVHIDE_IdxList = new List<stHdrOO4Oindex>();
            // lKeyLen 20 is two 8-byte columns each padded to 10.
            TXHVHIDE_IdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVHIDE",
                siIdxId = 1,
                szName = "TXHVHIDE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2 },
            });
            // The table definition below holds this same list object.
            TXHVHIDE_idx = TXHVHIDE_IdxList;

            // Define Table
            TXHVHIDE_tab = new stHdrOO4Otbl()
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
