/*
 * Defines the PTPOLH table layout as constant data: nineteen columns, three indexes, and a header
 * tying them together. Its columns repeat PTPOL's from PolicyId onward, with PtPolH and
 * HistoryType placed in front, so each repeated column starts 20 positions later than in PTPOL
 * (Policy at 60 instead of 40). The constructor must fill the column and index lists before
 * building PTPOLH_tab. The header stores the current list references and would hold null
 * otherwise.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPOLH
    {
        public List<stHdrOO4Ocol> PTPOLH_col { get; set; }
        public List<stHdrOO4Oindex> PTPOLH_idx { get; set; }
        public stHdrOO4Otbl PTPOLH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPOLH_tab; }

        public PTPOLH()
        {
            // Each column's lEndPos is lBegPos + lMaxLen, and the next lBegPos adds 2 more. For
            // example, Policy (type 1, lPrec 20) runs from 60 to 81 with lMaxLen 21, and
            // LimitBalance then starts at 83.
            PTPOLH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "PtPolH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Family", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Policy", siType = 1, lPrec = 20, lBegPos = 60, lEndPos = 81, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 8, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "YEResetDate", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "MEResetDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Date", siType = 12, lPrec = 1, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Time", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 }
            };

            // The two non-unique indexes key on PolicyId (siColId 3) and PolIns (siColId 4). Only
            // PTPOLH_PRIMARY, on PtPolH (siColId 1), has siPrimary and siUnique set.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 1, szName = "PTPOLH_POLICYID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3} },
                new stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 2, szName = "PTPOLH_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4} },
                new stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 3, szName = "PTPOLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            PTPOLH_idx = tmpIndex;

            // siPrimaryIdx 2 selects the third entry, PTPOLH_PRIMARY, by zero-based position, so
            // reordering tmpIndex requires changing it. lRecSize 203 is the final lEndPos, 201,
            // plus the gap of 2. siNumCol 19 and siNumIdx 3 match the list counts.
            PTPOLH_tab = new stHdrOO4Otbl { szTableName = "PTPOLH", siNumCol = 19, lRecSize = 203, lBufSize = 306, pColumn = PTPOLH_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PTPOLH_idx };
        }
    }
}
