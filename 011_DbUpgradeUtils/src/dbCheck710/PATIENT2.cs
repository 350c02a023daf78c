/*
 * Builds, in the constructor, a fixed description of the PATIENT2 table as plain data. It holds
 * thirteen column descriptors with byte positions inside a record, and three index descriptors
 * that name their key columns by siColId. A table header holds both lists along with counts and
 * sizes, and GetTableDefn hands that header back. Every position, count and size is a literal, so
 * changing one column means updating the later positions, the affected key lengths and the header
 * totals by hand.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Each instance rebuilds all descriptor objects, and the public setters let a holder replace a
    /// list or the header after construction.
    /// </summary>
    public class PATIENT2
    {
        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATIENT2_col { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATIENT2_idx { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATIENT2_tab { get; set; }

        /// <summary>
        /// Returns whatever PATIENT2_tab holds now. That is the header built at the end of the
        /// constructor unless a caller has since assigned another.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return (PATIENT2_tab); }

        //------------------------------------------------------------------------------------------------------------------------
        public PATIENT2()
        {
            // Columns are listed in siColId order and packed with a two-byte gap. Each lBegPos is
            // the previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Auto
            // spans 0 to 8, so ChartId begins at 10 and ends at 10 + 16 = 26.
            this.PATIENT2_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // In this table, siType 2 columns take lMaxLen 8 whatever their lPrec. siType
                    // 96 columns take lPrec plus 1: ChartId 15 gives 16 and ToothState 32 gives
                    // 33. The siType 12 Date column has lPrec 1 and lMaxLen 8.
                    siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "ChartId", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "LastName", siType = 96, lPrec = 31, lBegPos = 28, lEndPos = 60, lMaxLen = 32
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "FirstName", siType = 96, lPrec = 31, lBegPos = 62, lEndPos = 94, lMaxLen = 32
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "MidName", siType = 96, lPrec = 31, lBegPos = 96, lEndPos = 128, lMaxLen = 32
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "Status", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "PtxPId", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ToothState",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 160,
                    lEndPos = 193,
                    lMaxLen = 33
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PermanentState",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 195,
                    lEndPos = 228,
                    lMaxLen = 33
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PrimaryState",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 230,
                    lEndPos = 263,
                    lMaxLen = 33
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 265, lEndPos = 273, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 275,
                    lEndPos = 283,
                    lMaxLen = 8
                }
            };

            // siColIdxId entries are siColId values from the column list, not list positions, and
            // siFldsInKey equals the number of entries.
            this.PATIENT2_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen plus 2 for each key column: ChartId 16 + 2, LastName
            // 32 + 2 and FirstName 32 + 2 give 86. This index is flagged neither primary nor
            // unique.
            this.PATIENT2_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 1,
                szName = "PATIENT2_ChartId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 86,
                siColIdxId = new short[]
                    { 2, 3, 4 }
            });

            // The primary index is added second, so it sits at list position 1, which is the value
            // the header stores in siPrimaryIdx. Reordering these Add calls would need that number
            // changed too. Its key is Auto alone, so 8 + 2 = 10.
            this.PATIENT2_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 2,
                szName = "PATIENT2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                    { 1 }
            });

            // Single-column key on PtxPId (siColId 8); its lMaxLen of 8 plus 2 gives lKeyLen 10.
            this.PATIENT2_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 3,
                szName = "PATIENT2_PtxPId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                    { 8 }
            });

            // Built last because it takes the finished column and index lists; if it were built
            // earlier, pColumn and pIndex would receive null. Reassigning PATIENT2_col later does
            // not change what pColumn was given. siNumCol 13 and siNumIdx 3 match the list counts.
            // lRecSize 285 is the sum of lMaxLen plus 2 over all thirteen columns, which equals
            // StationId's lEndPos 283 plus 2.
            this.PATIENT2_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PATIENT2", siNumCol = 13, lRecSize = 285, lBufSize = 322, pColumn = PATIENT2_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = PATIENT2_idx
            };

        } // end constructor
    }
}
