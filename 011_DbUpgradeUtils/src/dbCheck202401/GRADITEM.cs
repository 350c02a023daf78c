/*
 * Describes one stored table as data. The constructor fills a list of 15 column descriptors and a
 * list of 2 index descriptors, then builds a table descriptor that refers to both lists and
 * restates their counts and sizes. GetTableDefn returns that descriptor.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class GRADITEM
    {
        /// <summary>
        /// This is the same list object that the table descriptor's pColumn refers to, so edits to
        /// its items show through GetTableDefn, but siNumCol is not recalculated.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> GRADITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRADITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRADITEM_tab  { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
         return GRADITEM_tab;
        }

        public GRADITEM()                 // class constructor
        {
            // Offsets are packed in order: lEndPos equals lBegPos plus lMaxLen, and the next
            // column starts two positions later. For example, QuestionText runs 40 + 41 = 81 and
            // Text starts at 83. Changing any length means shifting every later offset and
            // lRecSize.
            GRADITEM_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Grading",     siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "TrxSpecific", siType = 2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Row",         siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "IsHeading",   siType = 2, lPrec =  5, lBegPos =  30, lEndPos =  38, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "QuestionText",siType = 96,lPrec = 40, lBegPos =  40, lEndPos =  81, lMaxLen = 41 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Text",        siType = 96,lPrec =  6, lBegPos =  83, lEndPos =  90, lMaxLen =  7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Type",        siType = 2, lPrec =  5, lBegPos =  92, lEndPos = 100, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Id",          siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Treatment",   siType = 2, lPrec =  5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "RelValue",   siType = 2, lPrec =  0, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Scheme",     siType = 96,lPrec =  6, lBegPos = 132, lEndPos = 139, lMaxLen =  7 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "User",       siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Date",       siType = 12,lPrec =  1, lBegPos = 151, lEndPos = 159, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Note",       siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 },
            new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "Item",       siType = 2, lPrec = 10, lBegPos = 4164,lEndPos = 4172, lMaxLen = 8 }
                                           };

            // siColIdxId lists siColId values, not list positions, so { 8 } is the Id column.
            // siFldsInKey matches the array length.
            List<dbCheckShared.stHdrOO4Oindex> tmpindex_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRADITEM", siIdxId = 1, szName = "GRADITEM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 8 }   });
            // This index is added second, so it sits at zero-based position 1, which is the value
            // given to siPrimaryIdx below; reordering these Add calls would require changing that
            // number. Its three key columns give lKeyLen 30, 10 per column.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRADITEM", siIdxId = 2, szName = "GRADITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30  ,siColIdxId = new short[] { 1, 2, 3 }   });

            GRADITEM_idx = tmpindex_idx;

            // The table descriptor is built last because it reads the column and index properties
            // set above. siNumCol and siNumIdx restate the list counts (15 and 2), and lRecSize
            // 4174 is the last column's lEndPos 4172 plus 2.
            GRADITEM_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "GRADITEM", siNumCol = 15, lRecSize = 4174, lBufSize = 4234, pColumn = GRADITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = GRADITEM_idx };
        }
    }
}
