/*
 * Holds the PTPERCO table layout as data: six column descriptors, three index descriptors and a
 * table descriptor over both lists. All are built in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }

        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }

        public stHdrOO4Otbl PTPERCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPERCO_tab; }

        public PTPERCO()
        {
            // Each column runs lMaxLen bytes from lBegPos, and the next starts two bytes after its
            // end. PerCond covers 0x14 to 0x1b, so Patient begins at 0x1d.
            PTPERCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPerCo", siType = 2, lPrec = 0x0a, lBegPos = 0x00, lEndPos = 0x08, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPerio", siType = 2, lPrec = 0x0a, lBegPos = 0x0a, lEndPos = 0x12, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 3, szName = "PerCond", siType = 96, lPrec = 0x06, lBegPos = 0x14, lEndPos = 0x1b, lMaxLen = 0x07 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 0x0a, lBegPos = 0x1d, lEndPos = 0x25, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 0x05, lBegPos = 0x27, lEndPos = 0x2f, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 0x0a, lBegPos = 0x31, lEndPos = 0x39, lMaxLen = 0x08 },
            };

            // PTPERCO_PATIENTKEY lists Patient (siColId 4) before PerCond (3), the reverse of
            // their column order. Its lKeyLen is (8 + 2) + (7 + 2) = 0x13.
            PTPERCO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 0x01, szName = "PTPERCO_PATIENTKEY", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x02, lKeyLen = 0x13, siColIdxId = new short[]{ 0x04, 0x03 } },
                new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 0x02, szName = "PTPERCO_PRIMARY", siPrimary = 0x01, siUnique = 0x01, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x01 } },
                new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 0x03, szName = "PTPERCO_PTPERIO", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x02 } },
            };

            // Comes after the lists because its initializer reads them. lRecSize 0x3b is Audit's
            // end 0x39 plus 2, and siPrimaryIdx 0x01 equals the zero-based position of
            // PTPERCO_PRIMARY, second in the list.
            PTPERCO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERCO",
                siNumCol = 0x06,
                lRecSize = 0x3b,
                lBufSize = 0x52,
                pColumn = PTPERCO_col,
                siNumIdx = 0x03,
                siPrimaryIdx = 0x01,
                pIndex = PTPERCO_idx
            };
        }
    }
}
