/*
 * Describes the INVITDET table as data: the constructor builds fourteen column records, two
 * indexes and a table record that refers to both lists. The first index has siUnique 0 and keys on
 * column 2, while the second, flagged primary and unique, keys on column 1. GetTableDefn returns
 * whatever INVITDET_tab holds when called, and nothing here recomputes its counts or sizes from
 * the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVITDET
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVITDET_col { get; set; }
        /// <summary>
        /// Order matters here, because the table record's siPrimaryIdx is a position in this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVITDET_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVITDET_tab { get; set; }

        /// <summary>
        /// Returns only the table record; the column and index lists are reached through its
        /// pColumn and pIndex or through the properties.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVITDET_tab;
        }

        /// <summary>
        /// siNumCol 14 and siNumIdx 2 must match the list lengths, and lRecSize 140 is the last
        /// lEndPos, 138, plus 2. siPrimaryIdx 1 is the zero-based list position of
        /// INVITDET_PRIMARY, not its siIdxId of 2.
        /// </summary>
        public INVITDET()
        {
            //table: INVITDET - define column info
            this.INVITDET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Offsets step by lMaxLen plus 2: InvItDet 0..8, InvItem 10..18, and the
                    // 11-byte Unit at 59..70 puts ItemsPerUnit at 72. Every siType 2 column here
                    // has lMaxLen 8 whatever its lPrec (10, 5 or 0), while siType 1 and 96 columns
                    // have lMaxLen one more than lPrec; for example, Unit with lPrec 10 gets 11.
                    siColId = 1, szName = "InvItDet", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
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
                    siColId = 6, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8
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
                    siColId = 9, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 92, lEndPos = 99, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11, szName = "Count", siType = 2, lPrec = 0, lBegPos = 101, lEndPos = 109, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13, szName = "BatchId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14, szName = "InvLocTo", siType = 96, lPrec = 6, lBegPos = 131, lEndPos = 138, lMaxLen = 7
                },
            };

            //table: INVITDET - define index info
            this.INVITDET_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // The first entry keys on column 2, InvItem, and its lKeyLen of 10 is that
                // column's lMaxLen of 8 plus 2. Inserting an index ahead of INVITDET_PRIMARY would
                // change the siPrimaryIdx the table record needs.
                szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}
            },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}
            },
            };

            //table: INVITDET - table definition
            this.INVITDET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198, pColumn = this.INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.INVITDET_idx
            };
        }
    }
}
