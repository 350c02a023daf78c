/*
 * Describes the INVITEM table as data: the constructor creates seventeen column records, three
 * indexes and a table record referring to both lists. In stored order, the indexes are a two-field
 * key on InvLoc and Product, the one flagged primary and unique on InvItem, and a single-field key
 * on Product. GetTableDefn returns the stored table record, and nothing here touches a live
 * database.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVITEM
    {
        /// <summary>
        /// List order fixes the byte layout, and each siColId equals its one-based position in this
        /// list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVITEM_col { get; set; }
        /// <summary>
        /// The table record's siPrimaryIdx is a position in this list, so reordering entries must
        /// also update that value.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVITEM_tab { get; set; }

        /// <summary>
        /// Returns the stored table record, whose pIndex carries all three INVITEM indexes.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVITEM_tab;
        }

        /// <summary>
        /// The build order is columns, then indexes, then the table record that takes them.
        /// siNumCol 17, siNumIdx 3 and lRecSize 217 (RefNumber's lEndPos of 215 plus 2) must match
        /// the lists, and siPrimaryIdx 1 points at INVITEM_PRIMARY, the second entry.
        /// </summary>
        public INVITEM()
        {
            //table: INVITEM - define column info
            this.INVITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Offsets advance by lMaxLen plus 2 from 0, from InvItem 0..8 and Type 10..18
                    // through to RefNumber 164..215, which has lMaxLen 51 for lPrec 50. ExpiryDate
                    // is the only siType 12 column and, like the siType 2 columns, has lMaxLen 8.
                    // InvItem has the same siType, lPrec and lMaxLen as the InvItem column in
                    // INVITDET.
                    siColId = 1, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59, lEndPos = 70, lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9, szName = "ItemsPerDesc", siType = 1, lPrec = 10, lBegPos = 82, lEndPos = 93, lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11, szName = "Balance", siType = 2, lPrec = 0, lBegPos = 105, lEndPos = 113, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 115, lEndPos = 123, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 125, lEndPos = 132, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 134, lEndPos = 142, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 15, szName = "IsException", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 17, szName = "RefNumber", siType = 1, lPrec = 50, lBegPos = 164, lEndPos = 215, lMaxLen = 51
                },
            };

            //table: INVITEM - define index info
            this.INVITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // A two-field key adds each field's lMaxLen plus 2: InvLoc gives 7 + 2 and Product
                // gives 8 + 2, for an lKeyLen of 19. siColIdxId holds the siColId values 4 and 5,
                // and siFldsInKey 2 must equal its length.
                szTableName = "INVITEM", siIdxId = 1, szName = "INVITEM_INVLOCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{4, 5}
            },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "INVITEM", siIdxId = 2, szName = "INVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}
            },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "INVITEM", siIdxId = 3, szName = "INVITEM_PRODUCTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5}
            },
            };

            //table: INVITEM - table definition
            this.INVITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVITEM", siNumCol = 17, lRecSize = 217, lBufSize = 290, pColumn = this.INVITEM_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.INVITEM_idx
            };
        }
    }
}
