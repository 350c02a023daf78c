/*
 * Describes the PFORM table as data: twenty columns, four indexes with the unique primary one
 * listed last, and a table record tying them together, which GetTableDefn returns. Positions, key
 * lengths, counts and record size are derived from one another. Changing or inserting a column
 * therefore means recomputing the positions after it and any key length or size that depends on
 * it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PFORM
    {
        public List<stHdrOO4Ocol> PFORM_col { get; set; }

        public List<stHdrOO4Oindex> PFORM_idx { get; set; }

        public stHdrOO4Otbl PFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever PFORM_tab holds, so assigning that public property changes what
            // callers of this method receive.
            return PFORM_tab;
        }
        public PFORM()
        {
            
            // Each column starts two positions after the previous lEndPos; for example, Patient
            // spans 0 to 8 and FormCode starts at 10. The 0xc columns take 8 positions with lPrec
            // 1, and the 0x1 columns take lPrec plus 1, such as 50 becoming 51 for InactiveReason.
            PFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 0x2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 0x60, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 0xc, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 0x2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PForm", siType = 0x2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 0x1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 7, szName = "OwnerType", siType = 0x2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "OwnerId", siType = 0x2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "CreatedDate", siType = 0xc, lPrec = 1, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Approved", siType = 0x2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "LastAppUser", siType = 0x2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "LastAppDate", siType = 0xc, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Inactive", siType = 0x2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "InactiveAppUser", siType = 0x2, lPrec = 10, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "InactiveAppDate", siType = 0xc, lPrec = 1, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "InactiveReason", siType = 0x1, lPrec = 50, lBegPos = 172, lEndPos = 223, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 17, szName = "FStatus", siType = 0x60, lPrec = 6, lBegPos = 225, lEndPos = 232, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 18, szName = "AssignedUser", siType = 0x2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "AssignedUGroup", siType = 0x60, lPrec = 6, lBegPos = 244, lEndPos = 251, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 20, szName = "LastStartDateTime", siType = 0xc, lPrec = 1, lBegPos = 253, lEndPos = 261, lMaxLen = 8 }
            };
            // Index records are kept in siIdxId order, and siColIdxId lists columns by siColId in
            // key order, not column order. So PFORM_ASSIGNEDUSER keys AssignedUser then
            // AssignedUGroup, for lKeyLen 10 + 9 = 19. PFORM_OWNER counts 10 + 10 = 20. None of
            // the three secondary indexes is unique.
            PFORM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PFORM", siIdxId = 1, szName = "PFORM_ASSIGNEDUSER",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,
                    siColIdxId = new short[]{ 18, 19 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PFORM", siIdxId = 2, szName = "PFORM_OWNER",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[]{ 7, 8 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PFORM", siIdxId = 3, szName = "PFORM_PFORMKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[]{ 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PFORM", siIdxId = 4, szName = "PFORM_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29,
                    siColIdxId = new short[]{ 2, 1, 5 }
                }
            };
            // siPrimaryIdx 3 is the zero-based position of PFORM_PRIMARY, whose siIdxId is 4. Its
            // key runs FormCode, Patient, PForm, for lKeyLen 9 + 10 + 10 = 29. lRecSize 263 is
            // LastStartDateTime's lEndPos of 261 plus 2. siNumCol 20 and siNumIdx 4 equal the list
            // counts.
            PFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORM", siNumCol = 20, lRecSize = 263, lBufSize = 346,
                pColumn = PFORM_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PFORM_idx
            };

        }
    }
}
