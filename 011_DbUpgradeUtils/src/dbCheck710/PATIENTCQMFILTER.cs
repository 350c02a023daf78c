/*
 * Builds, in the constructor, a fixed description of the PATIENTCQMFILTER table: nine column
 * descriptors with byte positions inside a record, plus a table header that carries them with
 * their count and the record size. No index descriptors are created, so the header reports zero
 * indexes and no index list. GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Each instance rebuilds its column list; the index property is never assigned and stays null.
    /// </summary>
    public class PATIENTCQMFILTER
    {
        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATIENTCQMFILTER_col
        { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATIENTCQMFILTER_idx
        { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }

        /// <summary>
        /// Returns the header built at the end of the constructor unless a caller has since
        /// replaced PATIENTCQMFILTER_tab through its public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return (PATIENTCQMFILTER_tab); }

        //------------------------------------------------------------------------------------------------------------------------
        public PATIENTCQMFILTER()
        {
            // Columns follow siColId order with a two-byte gap between them. lBegPos is the
            // previous lEndPos plus 2 and lEndPos is lBegPos plus lMaxLen, so Producer ending at
            // 11 puts TestType at 13 to 18.
            this.PATIENTCQMFILTER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // For siType 1 and 96 columns, lMaxLen is lPrec plus 1: Producer 10 gives 11,
                    // Last 25 gives 26 and Origin 6 gives 7. The siType 2 columns CQMId, NB and
                    // Patient take 8 bytes even when lPrec is 0, and the siType 12 Birth column
                    // has lPrec 1 and 8 bytes.
                    siColId = 1,
                    szName = "Producer",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TestType",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 13,
                    lEndPos = 18,
                    lMaxLen = 5
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "CQMId",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Origin",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Last",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 39,
                    lEndPos = 65,
                    lMaxLen = 26
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "First",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 67,
                    lEndPos = 98,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Birth",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "NB",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                }
            };

            // pIndex is null rather than an empty list, so a reader of this definition has to
            // handle a null index list when siNumIdx is 0. lRecSize 130 is the sum of lMaxLen plus
            // 2 over the nine columns, which equals Patient's lEndPos 128 plus 2. siNumCol 9
            // matches the list count.
            this.PATIENTCQMFILTER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PATIENTCQMFILTER", siNumCol = 9, lRecSize = 130, lBufSize = 154,
                pColumn = PATIENTCQMFILTER_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null
            };

        } // end constructor
    }
}
