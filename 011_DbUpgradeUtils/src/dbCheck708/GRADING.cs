/*
 * Builds a fixed, in-memory description of the GRADING table, made of its column layout, its
 * indexes and a table header that ties both together. The constructor fills all three, and
 * GetTableDefn returns the header. The header's pColumn and pIndex hold the same list objects as
 * GRADING_col and GRADING_idx. Changes made inside those lists show through the header, but
 * assigning a new list to either property does not. Nothing here reads a database, and every
 * figure is a literal that must be kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class GRADING
    {
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        public stHdrOO4Otbl GRADING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (GRADING_tab); }
        public GRADING()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
            // later. For example, Producer ends at 10 + 11 = 21, so Year begins at 23. Columns
            // with siType 96 or 1 have an lMaxLen one more than their lPrec, as Comment does with
            // 4000 + 1 = 4001. Changing one width means shifting every later column and lRecSize.
            GRADING_col = new List<stHdrOO4Ocol>()
            { 
                new stHdrOO4Ocol{siColId = 1,szName = "Grading",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "Producer",siType = 96,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},
                new stHdrOO4Ocol{siColId = 3,szName = "Year",siType = 2,lPrec = 10,lBegPos = 23,lEndPos = 31,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "Date",siType = 12,lPrec = 1,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "CreateDate",siType = 12,lPrec = 1,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6,szName = "Instructor",siType = 2,lPrec = 10,lBegPos = 53,lEndPos = 61,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 63,lEndPos = 71,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8,szName = "Discipline",siType = 96,lPrec = 6,lBegPos = 73,lEndPos = 80,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 9,szName = "Template",siType = 96,lPrec = 6,lBegPos = 82,lEndPos = 89,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 10,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 91,lEndPos = 99,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11,szName = "TimeSpent",siType = 2,lPrec = 0,lBegPos = 101,lEndPos = 109,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12,szName = "Period",siType = 2,lPrec = 5,lBegPos = 111,lEndPos = 119,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13,szName = "Instructor2",siType = 2,lPrec = 10,lBegPos = 121,lEndPos = 129,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14,szName = "Instructor3",siType = 2,lPrec = 10,lBegPos = 131,lEndPos = 139,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 15,szName = "Passed",siType = 2,lPrec = 5,lBegPos = 141,lEndPos = 149,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 16,szName = "Comment",siType = 1,lPrec = 4000,lBegPos = 151,lEndPos = 4152,lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 17,szName = "IsCompetency",siType = 2,lPrec = 5,lBegPos = 4154,lEndPos = 4162,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 18,szName = "Incomplete",siType = 2,lPrec = 5,lBegPos = 4164,lEndPos = 4172,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 19,szName = "HeldForUser",siType = 2,lPrec = 10,lBegPos = 4174,lEndPos = 4182,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 20,szName = "SelfEval",siType = 2,lPrec = 5,lBegPos = 4184,lEndPos = 4192,lMaxLen = 8}
             };

            // Each siColIdxId entry is a siColId from the list above, not a zero-based list
            // position. siFldsInKey must equal the array's length.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // This index has an lKeyLen of 10 per key column, so two columns give 20. The PROVIDER
            // index on the siType 96 column uses 13 instead.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADING",siIdxId = 1,szName = "GRADING_DATE",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[] {4,6}});
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADING",siIdxId = 2,szName = "GRADING_PATIENTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {7}});
            // This is the only index with siPrimary and siUnique set. It sits at list position 2,
            // which is the value siPrimaryIdx below refers to.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADING",siIdxId = 3,szName = "GRADING_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}});
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADING",siIdxId = 4,szName = "GRADING_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13,siColIdxId = new short[] {2}});
            GRADING_idx = indexes;

            // lRecSize is the last column's lEndPos plus two (4192 + 2 = 4194), and siNumCol and
            // siNumIdx repeat the list counts. siPrimaryIdx is the zero-based position of
            // GRADING_PRIMARY in pIndex, not its siIdxId of 3. Nothing checks these against the
            // lists.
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
