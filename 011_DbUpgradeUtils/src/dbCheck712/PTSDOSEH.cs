/*
 * Builds a fixed, in-memory description of the PTSDOSEH table. The constructor fills in seven
 * column layouts and one primary index, then a table header that points at both lists.
 * GetTableDefn can hand that header to a caller with no further setup.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

        public PTSDOSEH() 
        {
            // Each column sits in a 10-byte slot: lMaxLen equals lEndPos minus lBegPos, and the
            // next column starts two bytes past the previous end. For example, PtSDoseH ends at 8,
            // so PtSDose begins at 10.
            PTSDOSEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSDoseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            PTSDOSEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSDOSEH", siIdxId = 1, szName = "PTSDOSEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 70 is the last column's end, 68, plus the same two-byte gap. siNumCol and
            // siNumIdx must keep matching the counts of the two lists above.
            PTSDOSEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSEH", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = PTSDOSEH_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTSDOSEH_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTSDOSEH_tab; }
    }
}
