using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Sample implementation of TXHVACC_Table
    /// </summary>
    public class TXHVACC
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }

        // Get and Set the table definition of 
        public stHdrOO4Otbl TXHVACC_tab { get; set; }

        /// <summary>
        /// Function to get teh table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the same instance built by the constructor, so a caller that changes it
            // changes the definition every later caller sees.
            return TXHVACC_tab;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TXHVACC()
        {
            // Each column slot takes lMaxLen bytes followed by a 2-byte gap, so the next lBegPos
            // is the previous lEndPos plus 2. For example, TxHView ends at 8 and SLevel begins at
            // 10.
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId is 1-based and must match the numbers used in siColIdxId of the
                    // indexes below.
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
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };

            // The primary key is TxHView plus SLevel, so one view can hold only one row per level.
            List<stHdrOO4Oindex> TXHVACC_IdxList = new List<stHdrOO4Oindex>();
            // lKeyLen 20 is two key columns of 10 bytes each, that is 8 bytes of data plus the
            // 2-byte gap for each column.
            TXHVACC_IdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVACC",
                siIdxId = 1,
                szName = "TXHVACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2 },
            });
            // The table definition below points at this same list.
            TXHVACC_idx = TXHVACC_IdxList;

            // Define Table
            TXHVACC_tab = new stHdrOO4Otbl()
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
