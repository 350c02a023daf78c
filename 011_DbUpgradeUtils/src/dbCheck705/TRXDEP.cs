/*
 * Defines the TRXDEP table as metadata built in the constructor: twenty-six column descriptors,
 * one primary index on the first column, and a table descriptor tying them together for
 * GetTableDefn to return. The constructor fixes the order as column list, then index list, then
 * the table descriptor that stores references to both. No values are computed; every position,
 * length and count is written out.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck705
{
    public class TRXDEP
    {
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TRXDEP_col { get; set; }
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TRXDEP_idx { get; set; }
        /// <summary>
        /// Once the constructor finishes, this refers to the same list instances as TRXDEP_col and
        /// TRXDEP_idx.
        /// </summary>
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TRXDEP_tab { get; set; }

        /// <summary>
        /// Returns the current TRXDEP_tab, which a caller may have replaced through the public
        /// setter.
        /// </summary>
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TRXDEP_tab; }

        public TRXDEP()
        {
            // All 26 columns have siType 2 and are 8 wide, so begin positions step by exactly 10:
            // column n starts at 10 × (n − 1). For example, siColId 26 starts at 250 and ends at
            // 258. lPrec is 0 for most columns, 5 for the three DualDeductFlag columns, and 10 for
            // TrxDep and the three EstimateF columns. Nothing in this class reads these values; it
            // only stores them.
            TRXDEP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "TrxDep", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "CatDed1", siType = 2, lPrec = 0L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "CatDed2", siType = 2, lPrec = 0L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "CatDed3", siType = 2, lPrec = 0L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "ItemDed1", siType = 2, lPrec = 0L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "ItemDed2", siType = 2, lPrec = 0L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "ItemDed3", siType = 2, lPrec = 0L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Copay1", siType = 2, lPrec = 0L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "Copay2", siType = 2, lPrec = 0L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "Copay3", siType = 2, lPrec = 0L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "ItemPtChg1", siType = 2, lPrec = 0L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "ItemPtChg2", siType = 2, lPrec = 0L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 13, szName = "ItemPtChg3", siType = 2, lPrec = 0L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 14, szName = "DualDeductFlag1", siType = 2, lPrec = 5L, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 15, szName = "DualDeductFlag2", siType = 2, lPrec = 5L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 16, szName = "DualDeductFlag3", siType = 2, lPrec = 5L, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 17, szName = "ExpectedDeduct", siType = 2, lPrec = 0L, lBegPos = 160L, lEndPos = 168L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 18, szName = "FamDeduct1", siType = 2, lPrec = 0L, lBegPos = 170L, lEndPos = 178L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 19, szName = "FamDeduct2", siType = 2, lPrec = 0L, lBegPos = 180L, lEndPos = 188L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 20, szName = "FamDeduct3", siType = 2, lPrec = 0L, lBegPos = 190L, lEndPos = 198L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 21, szName = "PatDeduct1", siType = 2, lPrec = 0L, lBegPos = 200L, lEndPos = 208L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 22, szName = "PatDeduct2", siType = 2, lPrec = 0L, lBegPos = 210L, lEndPos = 218L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 23, szName = "PatDeduct3", siType = 2, lPrec = 0L, lBegPos = 220L, lEndPos = 228L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 24, szName = "EstimateF1", siType = 2, lPrec = 10L, lBegPos = 230L, lEndPos = 238L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 25, szName = "EstimateF2", siType = 2, lPrec = 10L, lBegPos = 240L, lEndPos = 248L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 26, szName = "EstimateF3", siType = 2, lPrec = 10L, lBegPos = 250L, lEndPos = 258L, lMaxLen = 8L},
            };
            global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> pind = new global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Single-field primary and unique key on siColId 1. lKeyLen 10 follows the
            // 10-per-field pattern that every index in these tables uses.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXDEP", siIdxId = 1, szName = "TRXDEP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            TRXDEP_idx = pind;
            TRXDEP_tab = new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                // lRecSize 260 is the final lEndPos of 258 plus 2, and siNumCol 26 must equal the
                // list count. Both are literals, so they go stale if columns are added without
                // updating them. siPrimaryIdx 0 points at the single index.
                szTableName = "TRXDEP", siNumCol = 26, lRecSize = 260L, lBufSize = 410L, pColumn = TRXDEP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TRXDEP_idx
            };
        }
    }
}
