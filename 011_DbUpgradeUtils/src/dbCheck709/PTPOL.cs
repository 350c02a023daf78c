/*
 * Builds a fixed description of the PTPOL table, with seventeen columns and four indexes. The
 * constructor fills PTPOL_col, then PTPOL_idx, then PTPOL_tab, whose pColumn and pIndex refer to
 * those same list objects. Because the lists are shared references, adding to either list after
 * construction also changes what GetTableDefn's header sees. Assigning a new list to the property
 * does not update the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPOL
    {
        public List<stHdrOO4Ocol> PTPOL_col { get; set; }
        public List<stHdrOO4Oindex> PTPOL_idx { get; set; }
        public stHdrOO4Otbl PTPOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPOL_tab; }

        public PTPOL()
        {
            // Type 2 and type 12 columns each take 8 positions whatever their lPrec (0, 5, 10 or 1
            // here). The only text column, Policy, takes lPrec + 1 = 21, which is why the offsets
            // after it end in 1 and 3 instead of 8 and 0.
            PTPOL_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Family", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Policy", siType = 1, lPrec = 20, lBegPos = 40, lEndPos = 61, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "YEResetDate", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "MEResetDate", siType = 12, lPrec = 1, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Date", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Time", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "User", siType = 2, lPrec = 10, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 }
            };

            // siColIdxId lists siColId values, not list positions, so {3,5} is Family then Policy,
            // and siFldsInKey must equal that array's length. For single numeric keys lKeyLen
            // equals the column's lPrec of 10. PTPOL_POLICY, which mixes in the type 1 Policy
            // column with lPrec 20, is given 33.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 1, szName = "PTPOL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4} },
                new stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 2, szName = "PTPOL_POLICY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 33, siColIdxId = new short[] {3,5} },
                new stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 3, szName = "PTPOL_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 4, szName = "PTPOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            PTPOL_idx = tmpIndex;

            // siPrimaryIdx 3 is zero-based and selects the fourth index, PTPOL_PRIMARY, whose
            // siIdxId is 4 and whose siPrimary is 1. lRecSize 183 is the last lEndPos, 181, plus
            // 2.
            PTPOL_tab = new stHdrOO4Otbl { szTableName = "PTPOL", siNumCol = 17, lRecSize = 183, lBufSize = 274, pColumn = PTPOL_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PTPOL_idx };
        }
    }
}
