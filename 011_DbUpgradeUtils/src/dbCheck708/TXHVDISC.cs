using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Class implementing the TXHVDISC Table
    /// </summary>
    public class TXHVDISC
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }

        // Get and Set the table definition 
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        /// <summary>
        /// Function to get teh table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the instance built by the constructor, not a copy.
            return TXHVDISC_tab;
        }

        /// <summary>
        /// Constructor - define table schema.
        /// </summary>
        public TXHVDISC()
        {
           
            // Each slot is lMaxLen bytes plus a 2-byte gap. Discipline is a type 96 column of 16
            // bytes running from 10 to 26.
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId is 1-based and is the value that siColIdxId in the index refers to.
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
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                }
            };

            // The primary key is TxHView plus Discipline, so a discipline appears at most once per
            // view.
            List<stHdrOO4Oindex> TXHVDISC_IdxList = new List<stHdrOO4Oindex>();
            // lKeyLen 28 is (8 + 2) for TxHView plus (16 + 2) for Discipline.
            TXHVDISC_IdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVDISC",
                siIdxId = 1,
                szName = "TXHVDISC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new Int16[] { 1, 2 },
            });
            // The table definition below holds this same list object.
            TXHVDISC_idx = TXHVDISC_IdxList;

            // Define Table
            TXHVDISC_tab = new stHdrOO4Otbl()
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
