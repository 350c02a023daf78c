/*
 * Holds the PTOBJ table layout as data: seven column descriptors, three index descriptors and a
 * table descriptor that refers to both lists. The constructor builds all three, and GetTableDefn
 * returns the table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTOBJ
    {
        public List<stHdrOO4Ocol> PTOBJ_col { get; set; }

        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }

        public stHdrOO4Otbl PTOBJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTOBJ_tab; }

        public PTOBJ()
        {
            // Offsets chain: lEndPos = lBegPos + lMaxLen, and each column starts two bytes after
            // the previous one ends. So Description runs 0x14 (20) + 0xfa1 (4001) = 0xfb5, and
            // Status begins at 0xfb7.
            PTOBJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtObj", siType = 2, lPrec = 0x0a, lBegPos = 0x00, lEndPos = 0x08, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 0x0a, lBegPos = 0x0a, lEndPos = 0x12, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 0x0fa0, lBegPos = 0x14, lEndPos = 0xfb5, lMaxLen = 0xfa1 },
                new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 96, lPrec = 0x06, lBegPos = 0xfb7, lEndPos = 0xfbe, lMaxLen = 0x07 },
                new stHdrOO4Ocol { siColId = 5, szName = "TxPlan", siType = 2, lPrec = 0x0a, lBegPos = 0xfc0, lEndPos = 0xfc8, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 0x05, lBegPos = 0xfca, lEndPos = 0xfd2, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 0x0a, lBegPos = 0xfd4, lEndPos = 0xfdc, lMaxLen = 0x08 },
            };

            // lKeyLen sums lMaxLen + 2 over the siColId values listed in siColIdxId: Patient is 8
            // wide, giving 0x0a.
            PTOBJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 0x01, szName = "PTOBJ_PATIENT", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x02 } },
                new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 0x02, szName = "PTOBJ_PRIMARY", siPrimary = 0x01, siUnique = 0x01, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x01 } },
                new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 0x03, szName = "PTOBJ_TXPLAN", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x05 } },
            };

            // Built last because its initializer reads both lists, which would otherwise still be
            // null. lRecSize 0xfde is Audit's end 0xfdc plus 2, and siPrimaryIdx 0x01 equals the
            // zero-based list position of PTOBJ_PRIMARY, not its siIdxId.
            PTOBJ_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOBJ",
                siNumCol = 0x07,
                lRecSize = 0xfde,
                lBufSize = 0xffa,
                pColumn = PTOBJ_col,
                siNumIdx = 0x03,
                siPrimaryIdx = 0x01,
                pIndex = PTOBJ_idx
            };
        }
    }
}
