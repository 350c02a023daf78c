/*
 * Describes the GRADING table: twenty columns, four index entries (three non-unique and one
 * primary key), and a table record that points at both lists. The index list is not ordered
 * primary-first, so the record names the primary entry by its position in pIndex. The constructor
 * builds the columns, then the indexes, then the record that needs both. GetTableDefn returns that
 * record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class GRADING
    {
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        public stHdrOO4Otbl GRADING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return GRADING_tab;
        }

        public GRADING()
        {
            // The layout follows the same packing as the other tables: each column starts two
            // bytes after the previous lEndPos. Comment fills 151 to 151+4001=4152, so
            // IsCompetency begins at 4154. TimeSpent has lPrec 0 but, as a siType 2 column, still
            // takes 8 bytes.
            GRADING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
                new stHdrOO4Ocol{siColId = 3, szName = "Year", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 9, szName = "Template", siType = 96, lPrec = 6, lBegPos = 82, lEndPos = 89, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName = "TimeSpent", siType = 2, lPrec = 0, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12, szName = "Period", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13, szName = "Instructor2", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14, szName = "Instructor3", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 15, szName = "Passed", siType = 2, lPrec = 5, lBegPos = 141, lEndPos = 149, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 151, lEndPos = 4152, lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 17, szName = "IsCompetency", siType = 2, lPrec = 5, lBegPos = 4154, lEndPos = 4162, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 18, szName = "Incomplete", siType = 2, lPrec = 5, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 19, szName = "HeldForUser", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 20, szName = "SelfEval", siType = 2, lPrec = 5, lBegPos = 4184, lEndPos = 4192, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // This non-unique key pairs Date (column 4) with Instructor (column 6), skipping
            // column 5. Its length is (8+2)+(8+2)=20.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "GRADING",
                siIdxId = 1,
                szName = "GRADING_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 4, 6 }
            });
            // A single-column key on Patient: 8+2 gives lKeyLen 10.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "GRADING",
                siIdxId = 2,
                szName = "GRADING_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });
            // The primary key is the third list entry, so it sits at zero-based position 2. The
            // table record's siPrimaryIdx depends on this position.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "GRADING",
                siIdxId = 3,
                szName = "GRADING_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Producer is siType 96 with 11 bytes, so lKeyLen is 11+2=13.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "GRADING",
                siIdxId = 4,
                szName = "GRADING_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2 }
            });
            GRADING_idx = szIndex;

            // siPrimaryIdx 2 is the zero-based position of GRADING_PRIMARY (siIdxId 3) in pIndex,
            // not its siIdxId. If the index entries are reordered, this value has to follow.
            // lRecSize is SelfEval's lEndPos plus two: 4192+2=4194. siNumCol 20 and siNumIdx 4
            // match the list counts.
            GRADING_tab = new stHdrOO4Otbl
            {
                szTableName = "GRADING",
                siNumCol = 20,
                lRecSize = 4194,
                lBufSize = 4290,
                pColumn = GRADING_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = GRADING_idx
            };
        }
    }
}
