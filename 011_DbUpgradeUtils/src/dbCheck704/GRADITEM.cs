/*
 * Describes the GRADITEM table: fifteen columns in a 4174-byte record, a single-column entry on
 * Id, and a three-column primary key on Grading, TrxSpecific and Row. The constructor builds the
 * column list, then both index entries, then the header that references the two lists. Because the
 * primary key is the second entry, siPrimaryIdx in the header is 1, so the header's primary-key
 * pointer is tied to the order in which the entries are added. GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class GRADITEM
    {
        /// <summary>
        /// This list becomes the header's pIndex, and siPrimaryIdx 1 refers to its second element
        /// by position.
        /// </summary>
        public List<stHdrOO4Ocol> GRADITEM_col { get; set; }

        public List<stHdrOO4Oindex> GRADITEM_idx { get; set; }

        public stHdrOO4Otbl GRADITEM_tab { get; set; }

        /// <summary>
        /// Returns the stored GRADITEM_tab without rebuilding it, including any value assigned
        /// later through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.GRADITEM_tab;
        }

        public GRADITEM()
        {
            this.GRADITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets keep the 8-byte width for siType 2 and 12 columns and lPrec + 1 for
                    // siType 96 and 1. QuestionText (lPrec 40) takes 41 bytes, 40 to 81, and Note
                    // (lPrec 4000) takes 4001, 161 to 4162. RelValue keeps 8 bytes even though its
                    // lPrec is 0.
                    siColId = 1,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TrxSpecific",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Row",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsHeading",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "QuestionText",
                    siType = 96,
                    lPrec = 40,
                    lBegPos = 40,
                    lEndPos = 81,
                    lMaxLen = 41
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Text",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 83,
                    lEndPos = 90,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "RelValue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 132,
                    lEndPos = 139,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 141,
                    lEndPos = 149,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 151,
                    lEndPos = 159,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 161,
                    lEndPos = 4162,
                    lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4164,
                    lEndPos = 4172,
                    lMaxLen = 8
                }
            };
            // GRADITEM_ID is added before GRADITEM_PRIMARY.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "GRADITEM";
            index.siIdxId = 1;
            index.szName = "GRADITEM_ID";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            // Id is 8 bytes, plus 2 gives 10.
            index.lKeyLen = 10;
            // 8 is the siColId of Id, the eighth column. Read as a zero-based list index it would
            // instead select Treatment, the ninth descriptor.
            index.siColIdxId = new short[1] { 8 };
            indexes.Add(index);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex secondIndex = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            secondIndex.szTableName = "GRADITEM";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "GRADITEM_PRIMARY";
            // The primary entry sits at zero-based position 1 in the list, so the header's
            // siPrimaryIdx is 1.
            secondIndex.siPrimary = 1;
            secondIndex.siUnique = 1;
            secondIndex.siFldsInKey = 3;
            // Grading, TrxSpecific and Row are 8 bytes each: 3 × (8 + 2) = 30.
            secondIndex.lKeyLen = 30;
            // The key columns are listed by siColId, and the three values match siFldsInKey 3.
            secondIndex.siColIdxId = new short[3] { 1, 2, 3 };
            indexes.Add(secondIndex);
            this.GRADITEM_idx = indexes;
            // siNumCol 15 and siNumIdx 2 equal the list counts. lRecSize 4174 is Item's lEndPos
            // 4172 plus 2. siPrimaryIdx 1 matches GRADITEM_PRIMARY's position, so it has to change
            // if the two entries swap places.
            this.GRADITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GRADITEM",
                siNumCol = 15,
                lRecSize = 4174,
                lBufSize = 4234,
                pColumn = this.GRADITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.GRADITEM_idx
            };
        }
    }
}
