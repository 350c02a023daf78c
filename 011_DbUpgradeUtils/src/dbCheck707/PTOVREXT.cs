/*
 * Holds the PTOVREXT table layout as data: ten column descriptors, two index descriptors and a
 * table descriptor over both lists. All are built in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTOVREXT
    {
        public List<stHdrOO4Ocol> PTOVREXT_col { get; set; }

        public List<stHdrOO4Oindex> PTOVREXT_idx { get; set; }

        public stHdrOO4Otbl PTOVREXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTOVREXT_tab; }

        public PTOVREXT()
        {
            // Offsets chain as lEndPos = lBegPos + lMaxLen, with two bytes before the next column.
            // Reason starts at 0x5c and, with lMaxLen 0x1f (lPrec 0x1e plus 1), ends at 0x7b.
            PTOVREXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtOvrExt", siType = 2, lPrec = 0x0a, lBegPos = 0x00, lEndPos = 0x08, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 0x0a, lBegPos = 0x0a, lEndPos = 0x12, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 0x06, lBegPos = 0x14, lEndPos = 0x1b, lMaxLen = 0x07 },
                new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 0x0a, lBegPos = 0x1d, lEndPos = 0x28, lMaxLen = 0x0b },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 0x01, lBegPos = 0x2a, lEndPos = 0x32, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 6, szName = "Extend", siType = 2, lPrec = 0x0a, lBegPos = 0x34, lEndPos = 0x3c, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 7, szName = "Period", siType = 2, lPrec = 0x05, lBegPos = 0x3e, lEndPos = 0x46, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 8, szName = "ExpiryDate", siType = 12, lPrec = 0x01, lBegPos = 0x48, lEndPos = 0x50, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 9, szName = "ForAll", siType = 2, lPrec = 0x05, lBegPos = 0x52, lEndPos = 0x5a, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 10, szName = "Reason", siType = 1, lPrec = 0x1e, lBegPos = 0x5c, lEndPos = 0x7b, lMaxLen = 0x1f },
            };

            // PTOVREXT_PATIENTKEY is a two-column key, Patient then Overdue, and its lKeyLen adds
            // lMaxLen + 2 per column: (8 + 2) + (7 + 2) = 19 = 0x13. siFldsInKey matches the
            // length of siColIdxId in every entry.
            PTOVREXT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTOVREXT", siIdxId = 0x01, szName = "PTOVREXT_PATIENTKEY", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x02, lKeyLen = 0x13, siColIdxId = new short[]{ 0x02, 0x03 } },
                new stHdrOO4Oindex { szTableName = "PTOVREXT", siIdxId = 0x02, szName = "PTOVREXT_PRIMARY", siPrimary = 0x01, siUnique = 0x01, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x01 } },
            };

            // Built after the lists it reads. lRecSize 0x7d is Reason's end plus 2, and
            // siPrimaryIdx 0x01 equals the zero-based position of PTOVREXT_PRIMARY in the list.
            PTOVREXT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVREXT",
                siNumCol = 0x0a,
                lRecSize = 0x7d,
                lBufSize = 0xa6,
                pColumn = PTOVREXT_col,
                siNumIdx = 0x02,
                siPrimaryIdx = 0x01,
                pIndex = PTOVREXT_idx
            };
        }
    }
}
