/*
 * Builds an in-memory description of the GRADITEM table: fifteen column records, two index records
 * and a table record that points at both lists. The constructor fills everything, and GetTableDefn
 * hands back the finished table record. Indexes name columns by siColId, and the table stores the
 * primary index's list position, so columns, indexes and totals must be edited together.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class GRADITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol>  GRADITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRADITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRADITEM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GRADITEM_tab;
        }

        public GRADITEM()
        { 
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. Every siType 2 column takes 8 bytes whatever its lPrec, while siType
            // 96 and siType 1 columns take lPrec plus one, so Note with lPrec 4000 spans 161 to
            // 4162.
            GRADITEM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "TrxSpecific", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Row", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "QuestionText", siType = 96, lPrec = 40, lBegPos = 40, lEndPos = 81, lMaxLen = 41},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Text", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "Type", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Id", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "RelValue", siType = 2, lPrec = 0, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 132, lEndPos = 139, lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "Date", siType = 12, lPrec = 1, lBegPos = 151, lEndPos = 159, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 15, szName = "Item", siType = 2, lPrec = 10, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8}
            };

            List<dbCheckShared.stHdrOO4Oindex> stHdrOO4Oindexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions: 8 selects the Id column. This
            // single-column key uses lKeyLen 10.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRADITEM", siIdxId = 1, szName = "GRADITEM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8 } });
            // The key covers Grading, TrxSpecific and Row, and lKeyLen 30 is ten per key column;
            // siFldsInKey must match the array length.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRADITEM", siIdxId = 2, szName = "GRADITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            GRADITEM_idx = stHdrOO4Oindexes;

            // lRecSize 4174 is the last lEndPos, 4172, plus the two-byte gap. siNumCol is a
            // literal to raise by hand when adding a column, while siNumIdx follows the list
            // count. siPrimaryIdx 1 is the zero-based position of GRADITEM_PRIMARY, one less than
            // its siIdxId.
            GRADITEM_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GRADITEM",
                siNumCol = 15,
                lRecSize = 4174,
                lBufSize = 4234,
                pColumn = GRADITEM_col,
                siNumIdx = (short)stHdrOO4Oindexes.Count,
                siPrimaryIdx = 1,
                pIndex = stHdrOO4Oindexes,
            };

         }
    }
}
