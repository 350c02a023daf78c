/*
 * Builds, in the constructor, a fixed description of the PATTYPE table: five column descriptors
 * with byte positions inside a record, one primary index on the PatType column, and a table header
 * holding both lists with counts and sizes, which GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PATTYPE
    {
        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATTYPE_col { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATTYPE_idx { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATTYPE_tab { get; set; }

        /// <summary>
        /// Returns the header assigned at the end of the constructor, or whatever a caller later
        /// set through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return (PATTYPE_tab); }

        //------------------------------------------------------------------------------------------------------------------------
        public PATTYPE()
        {
            // Positions chain with a two-byte gap: PatType spans 0 to 7, so Description starts at
            // 9 and ends at 9 + 31 = 40. siType 96 columns take lPrec plus 1 bytes, and the three
            // siType 2 columns take 8 bytes although their lPrec is 5.
            this.PATTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StartChkRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "RecallTypeLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                }
            };

            // The only index names its key column by siColId, so the 1 in the key is PatType.
            this.PATTYPE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is PatType's lMaxLen 7 plus 2, the per-column amount key lengths are built
            // from.
            this.PATTYPE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PATTYPE",
                siIdxId = 1,
                szName = "PATTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                    { 1 }
            });

            // Created last so that pColumn and pIndex receive the built lists. lRecSize 72 is the
            // sum of lMaxLen plus 2 over the five columns (9 + 33 + 10 + 10 + 10), matching
            // RecallTypeLimit's lEndPos 70 plus 2. siPrimaryIdx 0 is the list position of the only
            // index.
            this.PATTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PATTYPE", siNumCol = 5, lRecSize = 72, lBufSize = 90, pColumn = PATTYPE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATTYPE_idx
            };

        } // end constructor
    }
}
