/*
 * Describes the GRADING table: twenty columns in a 4194-byte record and four index entries, of
 * which only the third is marked primary and unique. The constructor builds the column list, then
 * the index list, then the header that refers to both. Because the primary key is not first in the
 * list, the header locates it through siPrimaryIdx by its zero-based position, so the header's
 * counts and that position depend on the list contents and their order. GetTableDefn returns the
 * header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class GRADING
    {
        /// <summary>
        /// The header's pIndex is this same list, and siPrimaryIdx indexes into it by position. If
        /// the list were reordered without updating siPrimaryIdx, the header would name a different
        /// entry as primary.
        /// </summary>
        public List<stHdrOO4Ocol> GRADING_col { get; set; }

        public List<stHdrOO4Oindex> GRADING_idx { get; set; }

        public stHdrOO4Otbl GRADING_tab { get; set; }

        /// <summary>
        /// Returns the stored GRADING_tab and does not recompute it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.GRADING_tab;
        }

        public GRADING()
        {
            this.GRADING_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets follow lEndPos = lBegPos + lMaxLen with a 2-byte gap. Producer
                    // (siType 96, lPrec 10) takes 11 bytes, 10 to 21, so Year starts at 23.
                    // Comment (lMaxLen 4001, 151 to 4152) pushes every later column past 4000.
                    // TimeSpent keeps 8 bytes even though its lPrec is 0.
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
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Year",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Instructor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 73,
                    lEndPos = 80,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 82,
                    lEndPos = 89,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 91,
                    lEndPos = 99,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "TimeSpent",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 101,
                    lEndPos = 109,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 111,
                    lEndPos = 119,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Instructor2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 121,
                    lEndPos = 129,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Instructor3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 131,
                    lEndPos = 139,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Passed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 141,
                    lEndPos = 149,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 151,
                    lEndPos = 4152,
                    lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "IsCompetency",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4154,
                    lEndPos = 4162,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Incomplete",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4164,
                    lEndPos = 4172,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "HeldForUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4174,
                    lEndPos = 4182,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "SelfEval",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4184,
                    lEndPos = 4192,
                    lMaxLen = 8
                }
            };
            // The entries are appended in siIdxId order, 1 to 4.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // First entry, at position 0: a two-column entry on Date and Instructor.
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "GRADING";
            index.siIdxId = 1;
            index.szName = "GRADING_DATE";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 2;
            // Date and Instructor are 8 bytes each: (8 + 2) + (8 + 2) = 20.
            index.lKeyLen = 20;
            // 4 and 6 are the siColId values of Date and Instructor, and the two entries match
            // siFldsInKey 2.
            index.siColIdxId = new short[2] { 4, 6 };
            indexes.Add(index);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex secondIndex = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            secondIndex.szTableName = "GRADING";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "GRADING_PATIENTKEY";
            secondIndex.siPrimary = 0;
            secondIndex.siUnique = 0;
            secondIndex.siFldsInKey = 1;
            // Patient, column 7: 8 + 2 = 10.
            secondIndex.lKeyLen = 10;
            secondIndex.siColIdxId = new short[1] { 7 };
            indexes.Add(secondIndex);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex thirdIndex = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            thirdIndex.szTableName = "GRADING";
            thirdIndex.siIdxId = 3;
            thirdIndex.szName = "GRADING_PRIMARY";
            // This is the only entry with siPrimary 1. It is added third, at zero-based position
            // 2, which is the value the header carries in siPrimaryIdx.
            thirdIndex.siPrimary = 1;
            thirdIndex.siUnique = 1;
            thirdIndex.siFldsInKey = 1;
            thirdIndex.lKeyLen = 10;
            // Column 1 is the Grading column, the same column GRADITEM_PRIMARY puts first in its
            // key.
            thirdIndex.siColIdxId = new short[1] { 1 };
            indexes.Add(thirdIndex);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex fourthIndex = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            fourthIndex.szTableName = "GRADING";
            fourthIndex.siIdxId = 4;
            fourthIndex.szName = "GRADING_PROVIDER";
            fourthIndex.siPrimary = 0;
            fourthIndex.siUnique = 0;
            fourthIndex.siFldsInKey = 1;
            // Producer is the 11-byte column, so this key length is 11 + 2 = 13 rather than the 10
            // of the 8-byte keys.
            fourthIndex.lKeyLen = 13;
            // 2 is Producer's siColId.
            fourthIndex.siColIdxId = new short[1] { 2 };
            indexes.Add(fourthIndex);
            this.GRADING_idx = indexes;
            // siNumCol 20 and siNumIdx 4 equal the list counts. lRecSize 4194 is SelfEval's
            // lEndPos 4192 plus 2. siPrimaryIdx 2 is GRADING_PRIMARY's list position, one less
            // than its siIdxId of 3.
            this.GRADING_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GRADING",
                siNumCol = 20,
                lRecSize = 4194,
                lBufSize = 4290,
                pColumn = this.GRADING_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = this.GRADING_idx
            };
        }
    }
}
