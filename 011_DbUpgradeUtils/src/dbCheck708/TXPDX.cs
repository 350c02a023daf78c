/*
 * Builds the TXPDX table layout as constant data in its constructor. The layout has nine
 * fixed-offset columns, a unique primary index on TxPDx, a non-unique index on TxPlan plus Order,
 * and a table descriptor pointing at both lists, which GetTableDefn returns. The 4001-byte Note
 * column makes up most of the 4345-byte record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Table implementation of TXPDX
    /// 
    /// Has a diagCode.
    /// </summary>
    public class TXPDX
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXPDX_col {get;set;}

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXPDX_idx {get;set;}

        // Get and Set the table definition of 
        public stHdrOO4Otbl TXPDX_tab {get;set;}

        /// <summary>
        /// Function to Get the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            // Returns the current TXPDX_tab value; nothing here rebuilds it from TXPDX_col or
            // TXPDX_idx.
            return TXPDX_tab;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TXPDX() {

            // Offsets follow the same rule as the other tables: lEndPos is lBegPos plus lMaxLen,
            // and the next column starts two bytes later. So Note ends at 312 + 4001 = 4313 and
            // Order begins at 4315. The last column ends at 4343, which gives lRecSize 4345 below.
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siType 1 and 96 columns take lPrec plus one byte, so DiagCode's lPrec of 8
                    // becomes lMaxLen 9. siType 2 columns take 8 bytes even when lPrec is 10.
                    siColId = 1,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 20,
                    lEndPos = 29,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 31,
                    lEndPos = 287,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 289,
                    lEndPos = 310,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 312,
                    lEndPos = 4313,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4315,
                    lEndPos = 4323,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4333,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8
                }
            };
            // Two entries are added in siIdxId order, so siNumIdx below is 2.
            List<stHdrOO4Oindex> TXPDXIdxList = new List<stHdrOO4Oindex>();
            // Unique primary key on siColId 1, TxPDx, whose 8 bytes plus the two-byte step give
            // lKeyLen 10.
            TXPDXIdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXPDX",
                siIdxId = 1,
                szName = "TXPDX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });

            // This secondary index is neither primary nor unique, so many rows may share one
            // TxPlan and Order pair. siColIdxId { 2, 7 } picks TxPlan and Order by siColId, and
            // lKeyLen 20 is (8 + 2) + (8 + 2).
            TXPDXIdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXPDX",
                siIdxId = 2,
                szName = "TXPDX_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 2, 7 },
            });
            // siNumCol 9 and siNumIdx 2 must match the list counts. lBufSize 4370 is a separate
            // constant, and siPrimaryIdx 0 matches the primary entry's place first in the index
            // list.
            TXPDX_idx = TXPDXIdxList;

            // Define Table
            TXPDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx
            };
        }
    }
}
