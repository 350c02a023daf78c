/*
 * Builds a fixed definition of the PTMANAGH table. It holds eleven column descriptors laid out
 * back to back in one record, two indexes, and a table record that holds the counts, the sizes and
 * both lists. After a leading key column and Type, Time and Date, columns 5 to 11 repeat the seven
 * PTMANAGE columns in the same order and with the same types, each 40 bytes further along.
 * Everything is set in the constructor, and GetTableDefn hands out the result.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTMANAGH
    {
        public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }
        public stHdrOO4Otbl PTMANAGH_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTMANAGH_tab currently holds, not a copy, so edits by a caller change
        /// this definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }

        public PTMANAGH()
        {
            // Each column uses 8 bytes plus a 2-byte gap, so column n starts at (n - 1) * 10; the
            // eleventh starts at 100 and ends at 108.
            PTMANAGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            };

            PTMANAGH_idx = new List<stHdrOO4Oindex>();
            // A non-unique index over siColId 5, Patient; its lKeyLen of 10 equals that column's
            // lPrec.
            PTMANAGH_idx.Add(new stHdrOO4Oindex { szTableName = "PTMANAGH", siIdxId = 1, szName = "PTMANAGH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            PTMANAGH_idx.Add(new stHdrOO4Oindex { szTableName = "PTMANAGH", siIdxId = 2, szName = "PTMANAGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTMANAGH_tab = new stHdrOO4Otbl();
            PTMANAGH_tab.szTableName = "PTMANAGH";
            PTMANAGH_tab.siNumCol = 11;
            // 108, the last lEndPos, plus the 2-byte gap gives 110.
            PTMANAGH_tab.lRecSize = 110;
            PTMANAGH_tab.lBufSize = 170;
            PTMANAGH_tab.pColumn = PTMANAGH_col;
            PTMANAGH_tab.siNumIdx = 2;
            // siPrimaryIdx 1 matches the zero-based position of PTMANAGH_PRIMARY in the index
            // list, where it was added second; it is not that index's siIdxId of 2. Reordering the
            // Add calls needs this value changed to match.
            PTMANAGH_tab.siPrimaryIdx = 1;
            PTMANAGH_tab.pIndex = PTMANAGH_idx;
        }
    }
}
