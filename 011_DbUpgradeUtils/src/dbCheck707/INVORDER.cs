/*
 * Describes the INVORDER table as data: the constructor builds seventeen column records, one index
 * flagged primary and unique on column 1, and a table record referring to both lists. The column
 * list fixes each field's byte span in the record. The table record carries counts and sizes that
 * must agree with that list. GetTableDefn returns the stored record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVORDER
    {
        /// <summary>
        /// Order here fixes the byte layout: moving a column shifts every later lBegPos and
        /// lEndPos, and each siColId equals its one-based position.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVORDER_col { get; set; }
        /// <summary>
        /// With a single entry, the table record's siPrimaryIdx of 0 refers to it, and that value
        /// stays valid only if any added indexes follow it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVORDER_idx { get; set; }
        /// <summary>
        /// Holds the only copy of the counts and sizes; nothing here recomputes them from the lists
        /// when those change.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVORDER_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVORDER_tab;
        }

        /// <summary>
        /// siNumCol 17 and siNumIdx 1 match the list counts. lRecSize 170 is Audit's lEndPos of 168
        /// plus 2, and siPrimaryIdx 0 is the zero-based position of INVORDER_PRIMARY.
        /// </summary>
        public INVORDER()
        {
            //table: INVORDER - define column info
            this.INVORDER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Offsets step by lMaxLen plus 2: InvOrder 0..8, IsExternal 10..18 and InvLoc
                    // 20..27, then Vendor at 29 because InvLoc is only 7 wide. PONumber gets lPrec
                    // 10 plus 1, which is 11 bytes at 39..50. InvLoc, InvLocFrom and InvOType use
                    // siType 96 with lMaxLen 7, while Date and EndDate are siType 12 with lMaxLen
                    // 8.
                    siColId = 1, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5, szName = "PONumber", siType = 1, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8, szName = "SpecialOrder", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9, szName = "Recurs", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11, szName = "CycleCnt", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 120, lEndPos = 128, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 15, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 16, szName = "ParentOrder", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8
                },
            };

            //table: INVORDER - define index info
            this.INVORDER_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // lKeyLen 10 is InvOrder's lMaxLen of 8 plus 2, and siFldsInKey 1 must equal the
                // length of siColIdxId.
                szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}
            },
            };

            //table: INVORDER - table definition
            this.INVORDER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVORDER", siNumCol = 17, lRecSize = 170, lBufSize = 250, pColumn = this.INVORDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INVORDER_idx
            };
        }
    }
}
