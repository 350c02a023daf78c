/*
 * Builds a fixed description of the PFORM table: twenty columns and five indexes, made up of four
 * indexes that are neither primary nor unique and a unique primary index added last, all held by
 * the header that GetTableDefn returns. Because the primary index sits at the end of the list, the
 * header's siPrimaryIdx is 4 rather than 0, so adding, removing or reordering indexes means
 * updating that field and siNumIdx as well. The lists are built before the header, which keeps
 * their references.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PFORM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PFORM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PFORM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PFORM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PFORM_tab; }


        public PFORM()
        {
            // The slots run contiguously with a two-position gap, and the last one,
            // LastStartDateTime, ends at 253 + 8 = 261. The type 12 columns all have lPrec 1 and
            // lMaxLen 8, while the type 1 and type 96 columns take lMaxLen = lPrec + 1, so
            // InactiveReason (lPrec 50) spans 172 to 223.
            PFORM_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "CreatedDate", siType = 12, lPrec = 1, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "LastAppUser", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "LastAppDate", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "InactiveAppDate", siType = 12, lPrec = 1, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "InactiveReason", siType = 1, lPrec = 50, lBegPos = 172, lEndPos = 223, lMaxLen = 51 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 225, lEndPos = 232, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 244, lEndPos = 251, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "LastStartDateTime", siType = 12, lPrec = 1, lBegPos = 253, lEndPos = 261, lMaxLen = 8 }
            };
            // This local shadows the PFORM_idx property; the list reaches the property only at the
            // this-qualified assignment after all five Adds.
            List<dbCheckShared.stHdrOO4Oindex> PFORM_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // The key order is AssignedUser then AssignedUGroup (siColId 18 and 19), giving
            // lKeyLen (8 + 2) + (7 + 2) = 19.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM",
                siIdxId = 1,
                szName = "PFORM_ASSIGNEDUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 18, 19, }
            });
            // OwnerType and OwnerId are two type 2 columns with lMaxLen 8, so lKeyLen is (8 + 2) ×
            // 2 = 20.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM",
                siIdxId = 2,
                szName = "PFORM_OWNER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 7, 8, }
            });
            // The single key column is Patient: 8 + 2 = 10.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM",
                siIdxId = 3,
                szName = "PFORM_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });
            // This index keys on column 5, PForm, not on column 1; its lKeyLen is 10, the same as
            // PFORM_PATIENT.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM",
                siIdxId = 4,
                szName = "PFORM_PFORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5, }
            });
            // siColIdxId is not in column order; it lists FormCode, Patient and PForm, giving (7 +
            // 2) + (8 + 2) + (8 + 2) = 29. Index id 5 sits at zero-based position 4 in the list.
            PFORM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORM",
                siIdxId = 5,
                szName = "PFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 2, 1, 5, }
            });
            this.PFORM_idx = PFORM_idx;

            // lRecSize is 261 + 2 = 263; siPrimaryIdx 4 selects PFORM_PRIMARY, the fifth entry of
            // pIndex, and siNumIdx 5 matches the five Adds.
            PFORM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORM",
                siNumCol = 20,
                lRecSize = 263,
                lBufSize = 346,
                pColumn = PFORM_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PFORM_idx
            };
        }

    }
}
