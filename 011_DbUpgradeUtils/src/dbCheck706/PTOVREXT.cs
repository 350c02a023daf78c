/*
 * Describes the PTOVREXT table. The constructor lays out ten columns and two indexes, one of them
 * composite, and builds from both lists the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTOVREXT
    {
        public List<stHdrOO4Ocol> PTOVREXT_col { get; set; }

        public List<stHdrOO4Oindex> PTOVREXT_idx { get; set; }

        public stHdrOO4Otbl PTOVREXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVREXT_tab;
        }

        public PTOVREXT()
        {
            // Offsets chain with a 2-byte gap after each column, so Provider begins at 27 + 2 = 29
            // and ends at 29 + 11 = 40. Reason takes lPrec + 1 = 31 bytes, ending at 123.
            PTOVREXT_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId = 1, szName = "PtOvrExt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 29, lEndPos = 40, lMaxLen = 11},
new stHdrOO4Ocol{ siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 6, szName = "Extend", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 7, szName = "Period", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 8, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 9, szName = "ForAll", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 10, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 92, lEndPos = 123, lMaxLen = 31} };
            // PTOVREXT_PATIENTKEY keys on Patient and then Overdue. Its lKeyLen adds 10 for the
            // siType 2 column to 6 + 3 for the siType 96 one, giving 19.
            PTOVREXT_idx = new List<stHdrOO4Oindex> {
new stHdrOO4Oindex{ szTableName = "PTOVREXT", siIdxId = 1, szName = "PTOVREXT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } },
new stHdrOO4Oindex{ szTableName = "PTOVREXT", siIdxId = 2, szName = "PTOVREXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } };
            // PTOVREXT_PRIMARY sits second in the index list, so siPrimaryIdx is 1. lRecSize is
            // 123 + 2 = 125.
            PTOVREXT_tab = new stHdrOO4Otbl { szTableName = "PTOVREXT", siNumCol = 10, lRecSize = 125, lBufSize = 166, pColumn = PTOVREXT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTOVREXT_idx };
        }
    }
}
