/*
 * Holds the PTORIENT table layout as data: nine column descriptors, two index descriptors and a
 * table descriptor over both lists. All are built by the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }

        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }

        public stHdrOO4Otbl PTORIENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTORIENT_tab; }

        public PTORIENT()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen with a two-byte gap: CrystalReport ends
            // at 0x83a + 0xfa1 = 0x17db, and FILECONTENT starts at 0x17dd and runs 0x1e4 bytes to
            // 0x19c1. Text-sized columns have lMaxLen = lPrec + 1.
            PTORIENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 0x20, lBegPos = 0x00, lEndPos = 0x21, lMaxLen = 0x21 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProfileId", siType = 2, lPrec = 0x0a, lBegPos = 0x23, lEndPos = 0x2b, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 3, szName = "LanguageCode", siType = 1, lPrec = 0x20, lBegPos = 0x2d, lEndPos = 0x4e, lMaxLen = 0x21 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 0x05, lBegPos = 0x50, lEndPos = 0x58, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 0x05, lBegPos = 0x5a, lEndPos = 0x62, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 6, szName = "QuestionText", siType = 1, lPrec = 0x03e8, lBegPos = 0x64, lEndPos = 0x44d, lMaxLen = 0x03e9 },
                new stHdrOO4Ocol { siColId = 7, szName = "MessageText", siType = 1, lPrec = 0x03e8, lBegPos = 0x44f, lEndPos = 0x838, lMaxLen = 0x03e9 },
                new stHdrOO4Ocol { siColId = 8, szName = "CrystalReport", siType = 1, lPrec = 0x0fa0, lBegPos = 0x83a, lEndPos = 0x17db, lMaxLen = 0xfa1 },
                new stHdrOO4Ocol { siColId = 9, szName = "FILECONTENT", siType = 113, lPrec = 0x01, lBegPos = 0x17dd, lEndPos = 0x19c1, lMaxLen = 0x1e4 },
            };

            // PTORIENT_PK keys on Id, which is 0x21 wide, so lKeyLen is 0x21 + 2 = 0x23. The
            // second entry names no columns, so siFldsInKey and lKeyLen are both zero and
            // siColIdxId is an empty array rather than null.
            PTORIENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 0x01, szName = "PTORIENT_PK", siPrimary = 0x01, siUnique = 0x01, siFldsInKey = 0x01, lKeyLen = 0x23, siColIdxId = new short[]{ 0x01 } },
                new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 0x02, szName = "SYS_IL0000035220C00009$$", siPrimary = 0x00, siUnique = 0x01, siFldsInKey = 0x00, lKeyLen = 0x00, siColIdxId = new short[0] },
            };

            // lRecSize 0x19c3 is FILECONTENT's end plus 2. The lists must already exist when this
            // initializer reads them.
            PTORIENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTORIENT",
                siNumCol = 0x09,
                lRecSize = 0x19c3,
                lBufSize = 0x19d6,
                pColumn = PTORIENT_col,
                siNumIdx = 0x02,
                siPrimaryIdx = 0x00,
                pIndex = PTORIENT_idx
            };
        }
    }
}
