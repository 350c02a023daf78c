using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Stores the display order for the modules,
    /// Keyed on TxHView + Module.
    /// </summary>
    public class TXHVMOD
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }

        // Get and Set table definition
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        /// <summary>
        /// Function to get the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the instance built by the constructor, not a copy.
            return TXHVMOD_tab;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TXHVMOD()
        {

            // There are three 8-byte type 2 columns, each followed by a 2-byte gap: 0, 10 and 20.
            // lRecSize 30 is the last end 28 plus 2.
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId is 1-based and is referenced by siColIdxId in the index.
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
                    szName = "Module",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };

            // The key is TxHView plus Module and leaves Order out, so a module has one order per
            // view.
            List<stHdrOO4Oindex> TXHVMOD_IdxList = new List<stHdrOO4Oindex>();
            // lKeyLen 20 is two 8-byte columns each padded to 10.
            TXHVMOD_IdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVMOD",
                siIdxId = 1,
                szName = "TXHVMOD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2 },
            });
            // The table definition below holds this same list object.
            TXHVMOD_idx = TXHVMOD_IdxList;

            // Define Table
            TXHVMOD_tab = new stHdrOO4Otbl()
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
