/*
 * Holds the PTPOL table definition as data: seventeen column entries, four index entries and a
 * header referencing both lists. Everything is built once in the constructor. GetTableDefn returns
 * the header, and the separate list properties expose the same column and index objects it points
 * to.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTPOL
    {
        public List<stHdrOO4Ocol> PTPOL_col { get; set; }
        public List<stHdrOO4Oindex> PTPOL_idx { get; set; }
        public stHdrOO4Otbl PTPOL_tab { get; set; }
        /// <summary>
        /// Returns the header assigned in the constructor, or a later replacement set through
        /// PTPOL_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPOL_tab;
        }
        public PTPOL()
        {
            
            // Offsets follow one rule: each lBegPos is the prior lEndPos plus 2, and lEndPos is
            // lBegPos plus lMaxLen. Policy is the only siType 1 column, so it is the only entry
            // whose length is lPrec + 1 (20 + 1 = 21, spanning 40 to 61); every siType 2 and
            // siType 12 entry spans 8. Inserting or widening a column means shifting every later
            // offset and lRecSize.
            PTPOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Family", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "Policy", siType = 1, lPrec = 20, lBegPos = 40, lEndPos = 61, lMaxLen = 21 },
                new stHdrOO4Ocol {siColId = 6, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "YEResetDate", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11, szName = "MEResetDate", siType = 12, lPrec = 1, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 13, szName = "Date", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 14, szName = "Time", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15, szName = "User", siType = 2, lPrec = 10, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 16, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 17, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 }
            };
            // The primary index is listed last, so its siIdxId is 4 while the header refers to it
            // by position. siColIdxId holds 1-based siColId values: {4} is Patient, and {3,5} is
            // Family then Policy.
            PTPOL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    // For every index here, siFldsInKey matches the number of entries in
                    // siColIdxId; changing one without the other leaves the definition
                    // inconsistent.
                    szTableName = "PTPOL",
                    siIdxId = 1,
                    szName = "PTPOL_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{4}
                },
                new stHdrOO4Oindex {
                    szTableName = "PTPOL",
                    siIdxId = 2,
                    szName = "PTPOL_POLICY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 33,
                    siColIdxId = new short[]{3,5}
                },
                new stHdrOO4Oindex {
                    szTableName = "PTPOL",
                    siIdxId = 3,
                    szName = "PTPOL_POLINS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{2}
                },
                new stHdrOO4Oindex {
                    szTableName = "PTPOL",
                    siIdxId = 4,
                    szName = "PTPOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                }
            };
            // Constructed after the lists so pColumn and pIndex are not null. lRecSize 183 is the
            // last lEndPos (181) plus 2. siNumCol and siNumIdx repeat the list counts, and
            // siPrimaryIdx 3 is the zero-based position of PTPOL_PRIMARY (siIdxId 4).
            PTPOL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPOL",
                siNumCol = 17,
                lRecSize = 183,
                lBufSize = 274,
                pColumn = PTPOL_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = PTPOL_idx
            };
        }
    }
}
