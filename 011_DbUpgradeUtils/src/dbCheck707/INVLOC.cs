/*
 * Describes the INVLOC table as data: five column records, an index flagged primary and unique on
 * column 1, and a table record that refers to both lists, all set in the constructor. GetTableDefn
 * returns that record as stored.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVLOC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVLOC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVLOC_tab { get; set; }

        /// <summary>
        /// Returns only the table record; its pColumn and pIndex lead to the lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVLOC_tab;
        }

        /// <summary>
        /// siNumCol 5 and siNumIdx 1 track the list counts, and lRecSize 85 is BarCode's lEndPos of
        /// 83 plus 2.
        /// </summary>
        public INVLOC()
        {
            //table: INVLOC - define column info
            this.INVLOC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // InvLoc spans 0..7 with lMaxLen 7, the same siType 96 shape used by the
                    // InvLoc, InvLocFrom and InvLocTo columns in the other tables here. Name and
                    // BarCode take lPrec plus 1 bytes, 31 and 21.
                    siColId = 1, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Name", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4, szName = "BarCode", siType = 1, lPrec = 20, lBegPos = 52, lEndPos = 73, lMaxLen = 21
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8
                },
            };

            //table: INVLOC - define index info
            this.INVLOC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // lKeyLen 9 is InvLoc's lMaxLen of 7 plus 2, the same 9 that InvLoc contributes to
                // the 19 of INVITEM_INVLOCKEY.
                szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}
            },
            };

            //table: INVLOC - table definition
            this.INVLOC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98, pColumn = this.INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INVLOC_idx
            };
        }
    }
}
