/*
 * Describes the FSTATUS table as plain data: eight column descriptors with fixed byte offsets in a
 * 121-byte record, one two-column primary key, and a table header that ties the two lists
 * together. The constructor fills the column list, then the index list, then the header, because
 * the header stores references to both lists and would hold null if it were built first.
 * GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FSTATUS
    {
        /// <summary>
        /// Column descriptors in siColId order; the header's pColumn refers to this same list
        /// object, so an edit made through either one is seen by both.
        /// </summary>
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }

        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }

        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        /// <summary>
        /// Returns whatever FSTATUS_tab holds at the time of the call; nothing is rebuilt, so a
        /// header assigned through the public setter replaces the one the constructor made.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSTATUS_tab;
        }

        public FSTATUS()
        {
            this.FSTATUS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Each column takes lMaxLen bytes followed by a 2-byte gap: lEndPos = lBegPos
                    // + lMaxLen and the next lBegPos is lEndPos + 2, so FormCode runs 0 to 7 and
                    // FStatus starts at 9. For siType 96 and 1, lMaxLen is lPrec + 1 (6 gives 7,
                    // 50 gives 51); siType 2 columns take 8 bytes.
                    siColId = 1,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FStatus",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 18,
                    lEndPos = 69,
                    lMaxLen = 51
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Open",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 71,
                    lEndPos = 79,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Optional",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 81,
                    lEndPos = 89,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 91,
                    lEndPos = 99,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 101,
                    lEndPos = 109,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 111,
                    lEndPos = 119,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "FSTATUS";
            index.siIdxId = 1;
            index.szName = "FSTATUS_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            // lKeyLen adds lMaxLen + 2 for each key column: FormCode and FStatus give (7 + 2) + (7
            // + 2) = 18.
            index.lKeyLen = 18;
            // The entries are siColId values, not list positions, and there are as many of them as
            // siFldsInKey says.
            index.siColIdxId = new short[2] { 1, 2 };
            indexes.Add(index);
            this.FSTATUS_idx = indexes;
            // siNumCol 8 and siNumIdx 1 equal the list counts. lRecSize is the last lEndPos plus
            // the gap (119 + 2 = 121). siPrimaryIdx 0 is the zero-based position of
            // FSTATUS_PRIMARY in pIndex.
            this.FSTATUS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FSTATUS",
                siNumCol = 8,
                lRecSize = 121,
                lBufSize = 154,
                pColumn = this.FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FSTATUS_idx
            };
        }
    }
}
