/*
 * Describes a twenty-column table with four indexes as plain data, built entirely in the
 * constructor. The order matches the GLOBAL_TEMP_ALLOC4 definition: columns, then indexes, then a
 * header that refers to both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Each instance gets its own freshly built lists, and nothing is read from a database or file.
    /// </summary>
    public class GRADING
    {
        /// <summary>
        /// Uses the same cumulative layout: each column ends at lBegPos plus lMaxLen, and the next
        /// starts two bytes later. The wide Comment entry runs from 151 to 4152 with length 4001,
        /// which pushes IsCompetency to 4154. Its length is lPrec plus one, as with the siType 96
        /// entries; Discipline, for example, has lPrec 6 and length 7.
        /// </summary>
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        /// <summary>
        /// Four index entries whose siColIdxId values are siColId numbers from the column list.
        /// List order matters because the header's siPrimaryIdx counts positions from zero.
        /// </summary>
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        /// <summary>
        /// Assigned last; its pColumn and pIndex are the same list objects as the two properties
        /// above.
        /// </summary>
        public stHdrOO4Otbl GRADING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => GRADING_tab;

        /// <summary>
        /// The last column, SelfEval, ends at 4192, and 4192 plus 2 gives the lRecSize of 4194 in
        /// the header.
        /// </summary>
        public GRADING()
        {
            // Table: GRADING; Cluster Size: 8, Record size: 4194(net); 4194(raw) 
            GRADING_col = new List<stHdrOO4Ocol>
            {
                // Starting  0 
                new stHdrOO4Ocol { siColId = 1, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },

                // Starting  10 
                new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },

                // Starting  23 
                new stHdrOO4Ocol { siColId = 3, szName = "Year", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },

                // Starting  33 
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },

                // Starting  43 
                new stHdrOO4Ocol { siColId = 5, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },

                // Starting  53 
                new stHdrOO4Ocol { siColId = 6, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },

                // Starting  63 
                new stHdrOO4Ocol { siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },

                // Starting  73 
                new stHdrOO4Ocol { siColId = 8, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7 },

                // Starting  82 
                new stHdrOO4Ocol { siColId = 9, szName = "Template", siType = 96, lPrec = 6, lBegPos = 82, lEndPos = 89, lMaxLen = 7 },

                // Starting  91 
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },

                // Starting  101 
                new stHdrOO4Ocol { siColId = 11, szName = "TimeSpent", siType = 2, lPrec = 0, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },

                // Starting  111 
                new stHdrOO4Ocol { siColId = 12, szName = "Period", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },

                // Starting  121 
                new stHdrOO4Ocol { siColId = 13, szName = "Instructor2", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },

                // Starting  131 
                new stHdrOO4Ocol { siColId = 14, szName = "Instructor3", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },

                // Starting  141 
                new stHdrOO4Ocol { siColId = 15, szName = "Passed", siType = 2, lPrec = 5, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },

                // Starting  151 
                new stHdrOO4Ocol { siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 151, lEndPos = 4152, lMaxLen = 4001 },

                // Starting  4154 
                new stHdrOO4Ocol { siColId = 17, szName = "IsCompetency", siType = 2, lPrec = 5, lBegPos = 4154, lEndPos = 4162, lMaxLen = 8 },

                // Starting  4164 
                new stHdrOO4Ocol { siColId = 18, szName = "Incomplete", siType = 2, lPrec = 5, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 },

                // Starting  4174 
                new stHdrOO4Ocol { siColId = 19, szName = "HeldForUser", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 },

                // Starting  4184 
                new stHdrOO4Ocol { siColId = 20, szName = "SelfEval", siType = 2, lPrec = 5, lBegPos = 4184, lEndPos = 4192, lMaxLen = 8 },

            };

            // Table: GRADING - IDX: GRADING_DATE 
            // Cluster Size: 8;   20 Cols; 4 Idxs; Pri Idx#:2 
            GRADING_idx = new List<stHdrOO4Oindex>();

            // Two-column key over Date and Instructor, siColId 4 then 6. lKeyLen 20 is a literal
            // and is not computed from those columns here.
            GRADING_idx.Add(new stHdrOO4Oindex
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

            // Single-column key on Patient, siColId 7, with siPrimary and siUnique both 0.
            GRADING_idx.Add(new stHdrOO4Oindex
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

            // The only entry with siPrimary and siUnique set to 1, keyed on Grading, siColId 1. It
            // sits at zero-based position 2, the value the header stores in siPrimaryIdx, so
            // reordering these Add calls requires changing that value.
            GRADING_idx.Add(new stHdrOO4Oindex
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

            // Keyed on Producer, siColId 2. Its lKeyLen of 13 differs from that column's lMaxLen
            // of 11, so key lengths are set independently of the column widths.
            GRADING_idx.Add(new stHdrOO4Oindex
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

            // siNumCol 20 and siNumIdx 4 repeat the list counts as literals. lBufSize 4290 is
            // another literal that nothing here derives.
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
