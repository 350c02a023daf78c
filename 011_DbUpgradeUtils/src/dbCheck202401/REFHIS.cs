/*
 * Builds, in its constructor, a fixed description of a table named REFHIS: 37 column entries with
 * each column's id, name, type code, precision and byte span in a record, two index entries naming
 * their key columns, and one table entry that bundles both lists with record and buffer sizes.
 * Every value is a literal, so spans, counts and sizes must be kept in step by hand when the
 * schema changes. GetTableDefn hands back the table entry once construction has run.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REFHIS
    {
        /// <summary>
        /// Column entries in siColId order, 1 to 37; the index entries below refer to columns by
        /// these ids.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> REFHIS_col { get; set; }
        /// <summary>
        /// Index entries; the table entry's siPrimaryIdx is the zero-based position of the primary
        /// one in this list (here 0, the entry with siIdxId 1).
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> REFHIS_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, from the two lists above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl REFHIS_tab { get; set; }

        /// <summary>
        /// Returns REFHIS_tab.
        /// </summary>
        /// <returns>
        /// The REFHIS table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Gives back whatever REFHIS_tab holds, which is the constructor's entry unless a
            // caller has since replaced it through the public setter.
            return REFHIS_tab;
        }

        public REFHIS()
        {
            REFHIS_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Layout kept by every entry: a column fills lMaxLen bytes, with lEndPos = lBegPos +
            // lMaxLen, and the next column starts two bytes later. siType 2 columns take 8 bytes
            // whatever their lPrec, so Id spans 0 to 8 and Referral starts at 10.
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8});
            // siType 96 and siType 1 columns take lPrec + 1 bytes: Name has lPrec 30, so lMaxLen
            // 31, lBegPos 30, lEndPos 61, and Address1 begins at 63.
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Name", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7});
            // Comment is the widest column: lPrec 4000 gives lMaxLen 4001, spanning 210 to 4211,
            // so changing its width means shifting every later position.
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Clinical1", siType = 96, lPrec = 6, lBegPos = 4213, lEndPos = 4220, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "Clinical2", siType = 96, lPrec = 6, lBegPos = 4222, lEndPos = 4229, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "Clinical3", siType = 96, lPrec = 6, lBegPos = 4231, lEndPos = 4238, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "Clinical4", siType = 96, lPrec = 6, lBegPos = 4240, lEndPos = 4247, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "Clinical5", siType = 96, lPrec = 6, lBegPos = 4249, lEndPos = 4256, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 4258, lEndPos = 4265, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 4267, lEndPos = 4274, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 21, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 4276, lEndPos = 4283, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 22, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 4285, lEndPos = 4292, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 23, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 4294, lEndPos = 4301, lMaxLen = 7});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 24, szName = "First", siType = 96, lPrec = 15, lBegPos = 4303, lEndPos = 4319, lMaxLen = 16});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 25, szName = "Title", siType = 96, lPrec = 15, lBegPos = 4321, lEndPos = 4337, lMaxLen = 16});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 26, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4339, lEndPos = 4355, lMaxLen = 16});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 27, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4357, lEndPos = 4373, lMaxLen = 16});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 28, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 4375, lEndPos = 4386, lMaxLen = 11});
            // IDNumber ends at 4386, so this 8-byte siType 2 column starts at 4388.
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 29, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 30, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 31, szName = "FromTo", siType = 2, lPrec = 5, lBegPos = 4408, lEndPos = 4416, lMaxLen = 8});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 32, szName = "ClaimSpecCode", siType = 96, lPrec = 10, lBegPos = 4418, lEndPos = 4429, lMaxLen = 11});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 33, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4431, lEndPos = 4436, lMaxLen = 5});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 34, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4438, lEndPos = 4447, lMaxLen = 9});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 35, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4449, lEndPos = 4550, lMaxLen = 101});
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 36, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 4552, lEndPos = 4563, lMaxLen = 11});
            // Last column; its lEndPos of 4573 plus the two-byte gap gives lRecSize 4575.
            REFHIS_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 37, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 4565, lEndPos = 4573, lMaxLen = 8});
            // Each index lists key columns by siColId in siColIdxId, with siFldsInKey equal to
            // that array's length.
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary unique index on Id; lKeyLen 10 is Id's lMaxLen of 8 plus 2, the same
            // per-field lMaxLen + 2 sum that the multi-column keys in REQFLDCR and REQFLDIT
            // follow.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REFHIS",
                siIdxId = 1,
                szName = "REFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Second index, on Referral, flagged neither primary nor unique; its key length is
            // again 8 + 2.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REFHIS",
                siIdxId = 2,
                szName = "REFHIS_REFERRAL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            REFHIS_idx = indices;
            // siNumCol and siNumIdx must match the 37 columns and 2 indexes added above; lBufSize
            // 4674 is a separate literal, larger than lRecSize.
            REFHIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "REFHIS",
                siNumCol = 37,
                lRecSize = 4575,
                lBufSize = 4674,
                pColumn = REFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REFHIS_idx
            };
        }
    }
}
