/*
 * Describes the PPAGE table purely as data. The constructor fills 15 column descriptors and 6
 * index descriptors, then builds a table descriptor that holds both lists, and GetTableDefn hands
 * that descriptor out. The numbers must stay consistent with each other, as traced below.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PPAGE
    {
        public List<stHdrOO4Ocol> PPAGE_col { get; set; }
        public List<stHdrOO4Oindex> PPAGE_idx { get; set; }
        public stHdrOO4Otbl PPAGE_tab { get; set; }

        /// <summary>
        /// Returns whatever PPAGE_tab holds now. Its setter is public, so a caller that replaced it
        /// gets the replacement, not the constructor's value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGE_tab;
        }

        public PPAGE()
        {
            // Each column's lBegPos is the previous lEndPos plus 2, and lMaxLen equals lEndPos
            // minus lBegPos (Comment spans 29 to 130, so 101). siType 1 and 96 columns have
            // lMaxLen one above lPrec, while siType 2 and 12 columns are 8 whatever their lPrec.
            // Inserting or widening a column shifts every later position and lRecSize.
            PPAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Comment", siType = 1, lPrec = 100, lBegPos = 29, lEndPos = 130, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "OrgFItem", siType = 2, lPrec = 10, lBegPos = 172, lEndPos = 180, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 182, lEndPos = 190, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "PtSigDate", siType = 12, lPrec = 1, lBegPos = 192, lEndPos = 200, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 202, lEndPos = 210, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PPage", siType = 2, lPrec = 10, lBegPos = 212, lEndPos = 220, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 222, lEndPos = 230, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "PtSigDateTime", siType = 12, lPrec = 1, lBegPos = 232, lEndPos = 240, lMaxLen = 8 }
            };

            // siColIdxId lists siColId values in key order, and siFldsInKey is its length. lKeyLen
            // adds lMaxLen plus 2 for each key column: PPAGE_CODEKEY over FormCode, FItem and
            // Patient is 9 + 10 + 10 = 29.
            List<stHdrOO4Oindex> PPAGE_idx_temp = new List<stHdrOO4Oindex>();
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 1, szName = "PPAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 9, 2, 1, 12 } });
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 2, szName = "PPAGE_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 2, 3, 1 } });
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 3, szName = "PPAGE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 4, szName = "PPAGE_PPAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 13 } });
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 5, szName = "PPAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 1, 12, 3, 8 } });
            // Uses the same first four key columns as PPAGE_PRIMARY but ends in Status instead of
            // AuditNumber, and is not unique.
            PPAGE_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 6, szName = "PPAGE_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 1, 12, 3, 7 } });
            PPAGE_idx = PPAGE_idx_temp;

            // lRecSize 242 is the last lEndPos, 240, plus 2. siNumCol and siNumIdx match the list
            // counts. siPrimaryIdx 4 is the zero-based position in pIndex of PPAGE_PRIMARY, the
            // only entry with siPrimary 1.
            PPAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242,
                lBufSize = 314,
                pColumn = PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = PPAGE_idx
            };
        }
    }
}
