/*
 * Builds the GRADING table description in the constructor: twenty columns, four indexes of which
 * only the third is primary and unique, and a table entry that ties them together. The column list
 * and index list are filled first, then the table entry takes both lists along with counts, record
 * size and the position of the primary index. GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class GRADING
    {
        /// <summary>
        /// Twenty entries with siColId 1 to 20 in list order. Each index names its columns by these
        /// ids.
        /// </summary>
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        /// <summary>
        /// Order matters here: siPrimaryIdx in the table entry points into this list by position.
        /// </summary>
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        public stHdrOO4Otbl GRADING_tab { get; set; }

        /// <summary>
        /// Returns the entry currently held by GRADING_tab, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GRADING_tab;
        }

        public GRADING() {
            GRADING_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Producer, a siType 96 column with lPrec 10, takes 11 bytes (10 to 21), so Year
                // begins at 23. TimeSpent has lPrec 0 yet still takes 8 like the other siType 2
                // columns. Comment takes 4001 and runs from 151 to 4152.
                siColId= 1,
                szName= "Grading",
                siType= 2,
                lPrec= 10,
                lBegPos= 0,
                lEndPos= 8,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "Producer",
                siType= 96,
                lPrec= 10,
                lBegPos= 10,
                lEndPos= 21,
                lMaxLen= 11
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Year",
                siType= 2,
                lPrec= 10,
                lBegPos= 23,
                lEndPos= 31,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 4,
                szName= "Date",
                siType= 12,
                lPrec= 1,
                lBegPos= 33,
                lEndPos= 41,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 5,
                szName= "CreateDate",
                siType= 12,
                lPrec= 1,
                lBegPos= 43,
                lEndPos= 51,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 6,
                szName= "Instructor",
                siType= 2,
                lPrec= 10,
                lBegPos= 53,
                lEndPos= 61,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 7,
                szName= "Patient",
                siType= 2,
                lPrec= 10,
                lBegPos= 63,
                lEndPos= 71,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 8,
                szName= "Discipline",
                siType= 96,
                lPrec= 6,
                lBegPos= 73,
                lEndPos= 80,
                lMaxLen= 7
            },
            new stHdrOO4Ocol
            {
                siColId= 9,
                szName= "Template",
                siType= 96,
                lPrec= 6,
                lBegPos= 82,
                lEndPos= 89,
                lMaxLen= 7
            },
            new stHdrOO4Ocol
            {
                siColId= 10,
                szName= "Deleted",
                siType= 2,
                lPrec= 5,
                lBegPos= 91,
                lEndPos= 99,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 11,
                szName= "TimeSpent",
                siType= 2,
                lPrec= 0,
                lBegPos= 101,
                lEndPos= 109,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 12,
                szName= "Period",
                siType= 2,
                lPrec= 5,
                lBegPos= 111,
                lEndPos= 119,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 13,
                szName= "Instructor2",
                siType= 2,
                lPrec= 10,
                lBegPos= 121,
                lEndPos= 129,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 14,
                szName= "Instructor3",
                siType= 2,
                lPrec= 10,
                lBegPos= 131,
                lEndPos= 139,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 15,
                szName= "Passed",
                siType= 2,
                lPrec= 5,
                lBegPos= 141,
                lEndPos= 149,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 16,
                szName= "Comment",
                siType= 1,
                lPrec= 4000,
                lBegPos= 151,
                lEndPos= 4152,
                lMaxLen= 4001
            },
            new stHdrOO4Ocol
            {
                siColId= 17,
                szName= "IsCompetency",
                siType= 2,
                lPrec= 5,
                lBegPos= 4154,
                lEndPos= 4162,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 18,
                szName= "Incomplete",
                siType= 2,
                lPrec= 5,
                lBegPos= 4164,
                lEndPos= 4172,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 19,
                szName= "HeldForUser",
                siType= 2,
                lPrec= 10,
                lBegPos= 4174,
                lEndPos= 4182,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 20,
                szName= "SelfEval",
                siType= 2,
                lPrec= 5,
                lBegPos= 4184,
                lEndPos= 4192,
                lMaxLen= 8
            }
            };

            // Four indexes are added. Only GRADING_PRIMARY has siPrimary and siUnique set, and the
            // rest allow duplicate keys.
            GRADING_idx = new List<stHdrOO4Oindex>();

            // Date (column 4) then Instructor (column 6), non-unique: (8 + 2) + (8 + 2) = 20. The
            // listed columns need not be adjacent in the record.
            GRADING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "GRADING",
                siIdxId= 1,
                szName= "GRADING_DATE",
                siPrimary= 0,
                siUnique= 0,
                siFldsInKey= 2,
                lKeyLen= 20,
                siColIdxId= new short[] { 4,6
                }
            });
            // Non-unique key on Patient, column 7: 8 + 2 = 10.
            GRADING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "GRADING",
                siIdxId= 2,
                szName= "GRADING_PATIENTKEY",
                siPrimary= 0,
                siUnique= 0,
                siFldsInKey= 1,
                lKeyLen= 10,
                siColIdxId= new short[] { 7
                }
            });
            // The primary key on column 1. It has siIdxId 3 but sits at list position 2, counting
            // from zero.
            GRADING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "GRADING",
                siIdxId= 3,
                szName= "GRADING_PRIMARY",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 1,
                lKeyLen= 10,
                siColIdxId= new short[] { 1
                }
            });
            // Non-unique key on column 2, Producer, whose siType 96 width of 11 gives lKeyLen 11 +
            // 2 = 13.
            GRADING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "GRADING",
                siIdxId= 4,
                szName= "GRADING_PROVIDER",
                siPrimary= 0,
                siUnique= 0,
                siFldsInKey= 1,
                lKeyLen= 13,
                siColIdxId= new short[] { 2
                }
            });
          
            // siPrimaryIdx 2 matches the zero-based position of GRADING_PRIMARY in the index list,
            // one less than its siIdxId 3. Keep it in step if the Add calls are reordered.
            // lRecSize 4194 is SelfEval's end, 4192, plus two. siNumCol 20 and siNumIdx 4 match
            // the list counts.
            GRADING_tab = new stHdrOO4Otbl
            {
                szTableName ="GRADING",
                siNumCol= 20,
                lRecSize= 4194,
                lBufSize= 4290,
                pColumn= GRADING_col,
                siNumIdx= 4,
                siPrimaryIdx= 2,
                pIndex= GRADING_idx,
            };

          
        }
    }
}
