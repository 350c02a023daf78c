/*
 * Holds the INVORDER table definition: seventeen columns at fixed offsets, one unique primary
 * index on InvOrder and a table record that links both lists. The constructor must fill the column
 * and index lists before building the record, because the record takes them as pColumn and pIndex;
 * GetTableDefn then returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INVORDER
    {
        public List<stHdrOO4Ocol> INVORDER_col { get; set; }
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl INVORDER_tab { get; set; }
        /// <summary>
        /// Returns whatever INVORDER_tab holds at call time, since the property has a public setter
        /// and can be replaced after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVORDER_tab;
        }
        public INVORDER()
        {
            // Each lBegPos is the previous lEndPos plus two and lMaxLen is lEndPos minus lBegPos,
            // e.g. PONumber at 39–60 gives 21 and InvLocFrom then starts at 62; inserting or
            // widening a column means shifting every later offset.
            INVORDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PONumber", siType = 1, lPrec = 20, lBegPos = 39, lEndPos = 60, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 71, lEndPos = 78, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "SpecialOrder", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Recurs", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "CycleCnt", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "ParentOrder", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8 }
            };
            // The only index keys on column 1, InvOrder, whose lMaxLen 8 plus two gives lKeyLen
            // 10.
            INVORDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siPrimaryIdx 0 is the zero-based position of INVORDER_PRIMARY in pIndex; lRecSize
            // 180 is Audit's lEndPos 178 plus two, and siNumCol 17 and siNumIdx 1 are literals
            // that must match the list counts.
            INVORDER_tab = new stHdrOO4Otbl { szTableName = "INVORDER", siNumCol = 17, lRecSize = 180, lBufSize = 258, pColumn = INVORDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVORDER_idx };
        }
    }
}
