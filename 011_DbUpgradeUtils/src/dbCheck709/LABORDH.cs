/*
 * Builds an in-memory description of the LABORDH table from literals. The constructor fills a list
 * of 28 column descriptors and a list of three index descriptors, then a table header that refers
 * to both lists. GetTableDefn returns that header. Nothing is read or recomputed, so the column
 * positions, counts and index references must be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABORDH
    {
        /// <summary>
        /// Each siColId is the column's 1-based place in this list, and index descriptors refer to
        /// columns by that number, so inserting or reordering entries silently changes which column
        /// an index keys on.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDH_col { get; set; }
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }

        /// <summary>
        /// GetTableDefn returns whatever is stored here. Its pColumn and pIndex hold the same List
        /// objects as LABORDH_col and LABORDH_idx, so changes made inside those lists show through
        /// the header. Assigning a new list to either property later does not.
        /// </summary>
        public stHdrOO4Otbl LABORDH_tab { get; set; }

        /// <summary>
        /// Returns the stored header as is, with no checks on its contents.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDH_tab;
        }


        public LABORDH()
        {
            // Each column starts two positions after the previous lEndPos and spans lMaxLen
            // positions. For example, LabOrdH runs from 0 to 8, and LabItemH starts at 8 + 2 = 10
            // and ends at 10 + 8 = 18. Type 96 and type 1 columns have lMaxLen one more than lPrec
            // (Discipline: 6 → 7). Every type 2 column has lMaxLen 8 whatever its lPrec.
            LABORDH_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol() { siColId = 	1, szName = 	"LabOrdH", siType = 	2, lPrec = 	10, lBegPos = 	0, lEndPos = 	8, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	2, szName = 	"LabItemH", siType = 	2, lPrec = 	10, lBegPos = 	10, lEndPos = 	18, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	3, szName = 	"HisView", siType = 	2, lPrec = 	5, lBegPos = 	20, lEndPos = 	28, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	4, szName = 	"LabOrder", siType = 	2, lPrec = 	10, lBegPos = 	30, lEndPos = 	38, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	5, szName = 	"CaseNo", siType = 	1, lPrec = 	10, lBegPos = 	40, lEndPos = 	51, lMaxLen = 	11 },
               new stHdrOO4Ocol() { siColId = 	6, szName = 	"Patient", siType = 	2, lPrec = 	10, lBegPos = 	53, lEndPos = 	61, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	7, szName = 	"LabProcedure", siType = 	96, lPrec = 	7, lBegPos = 	63, lEndPos = 	71, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	8, szName = 	"Discipline", siType = 	96, lPrec = 	6, lBegPos = 	73, lEndPos = 	80, lMaxLen = 	7 },
               new stHdrOO4Ocol() { siColId = 	9, szName = 	"Date", siType = 	12, lPrec = 	1, lBegPos = 	82, lEndPos = 	90, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	10, szName = 	"RemakeStudent", siType = 	2, lPrec = 	5, lBegPos = 	92, lEndPos = 	100, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	11, szName = 	"RemakeStaff", siType = 	2, lPrec = 	5, lBegPos = 	102, lEndPos = 	110, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	12, szName = 	"RemakeLabOrder", siType = 	2, lPrec = 	10, lBegPos = 	112, lEndPos = 	120, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	13, szName = 	"WaiveCharges", siType = 	2, lPrec = 	5, lBegPos = 	122, lEndPos = 	130, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	14, szName = 	"LabOut", siType = 	2, lPrec = 	5, lBegPos = 	132, lEndPos = 	140, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	15, szName = 	"LabCode", siType = 	96, lPrec = 	6, lBegPos = 	142, lEndPos = 	149, lMaxLen = 	7 },
               new stHdrOO4Ocol() { siColId = 	16, szName = 	"DateOut", siType = 	12, lPrec = 	1, lBegPos = 	151, lEndPos = 	159, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	17, szName = 	"TimeOut", siType = 	2, lPrec = 	10, lBegPos = 	161, lEndPos = 	169, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	18, szName = 	"User", siType = 	2, lPrec = 	10, lBegPos = 	171, lEndPos = 	179, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	19, szName = 	"Deleted", siType = 	2, lPrec = 	5, lBegPos = 	181, lEndPos = 	189, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	20, szName = 	"CurrentItem", siType = 	2, lPrec = 	5, lBegPos = 	191, lEndPos = 	199, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	21, szName = 	"Status", siType = 	2, lPrec = 	5, lBegPos = 	201, lEndPos = 	209, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	22, szName = 	"CompletionDate", siType = 	12, lPrec = 	1, lBegPos = 	211, lEndPos = 	219, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	23, szName = 	"TotalCost", siType = 	2, lPrec = 	0, lBegPos = 	221, lEndPos = 	229, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	24, szName = 	"TotalCharge", siType = 	2, lPrec = 	0, lBegPos = 	231, lEndPos = 	239, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	25, szName = 	"IsOrtho", siType = 	2, lPrec = 	5, lBegPos = 	241, lEndPos = 	249, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	26, szName = 	"OrigRecNo", siType = 	2, lPrec = 	10, lBegPos = 	251, lEndPos = 	259, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	27, szName = 	"Audit", siType = 	2, lPrec = 	10, lBegPos = 	261, lEndPos = 	269, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	28, szName = 	"IseLab", siType = 	2, lPrec = 	5, lBegPos = 	271, lEndPos = 	279, lMaxLen = 	8 }
            };

            // siColIdxId holds siColId values, not list positions: 27 is Audit, 4 is LabOrder and
            // 1 is LabOrdH. siFldsInKey must equal the array length, and lKeyLen is 10 per key
            // column in each index here.
            LABORDH_idx = new List<stHdrOO4Oindex>();
            LABORDH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABORDH", siIdxId = 1, szName = "LABORDH_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 27 } });
            LABORDH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABORDH", siIdxId = 2, szName = "LABORDH_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // Added third, so its zero-based place is 2, which the header's siPrimaryIdx repeats.
            LABORDH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABORDH", siIdxId = 3, szName = "LABORDH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siNumCol 28 and siNumIdx 3 restate the list counts. lRecSize 281 is the last lEndPos
            // (279) plus the usual 2. lBufSize is a separate literal.
            LABORDH_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABORDH",
                siNumCol = 28,
                lRecSize = 281,
                lBufSize = 426,
                pColumn = LABORDH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABORDH_idx
            };

        }
    }
}
