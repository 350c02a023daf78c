/*
 * Builds a fixed, in-memory description of the REFHIS table in its constructor. The description
 * has thirty-seven column entries, two index entries and one table entry that points at both
 * lists. GetTableDefn hands back that table entry, so callers reach the columns and indexes
 * through its pColumn and pIndex. Nothing here is read from a database: every size, offset and
 * count is a literal, and the literals must be kept consistent with each other by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REFHIS
    {
        /// <summary>
        /// Column entries in siColId order. The constructor puts this same list object into the
        /// table entry's pColumn, so changes to its items are seen through both.
        /// </summary>
        public List<stHdrOO4Ocol> REFHIS_col { get; set; }
        /// <summary>
        /// Index entries. The constructor shares this list with the table entry's pIndex in the
        /// same way as the columns.
        /// </summary>
        public List<stHdrOO4Oindex> REFHIS_idx { get; set; }

        public stHdrOO4Otbl REFHIS_tab { get; set; }

        /// <summary>
        /// Returns the current value of REFHIS_tab, which the constructor sets. Each instance
        /// builds its own new lists, so instances do not share column or index objects.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return REFHIS_tab;
        }

        public REFHIS()
        {
            // The offsets follow one rule: each column starts two bytes after the previous
            // column's lEndPos, and lEndPos is lBegPos plus lMaxLen. Type 2 columns take 8 bytes
            // whatever their lPrec, while type 96 and type 1 columns take lPrec plus one. For
            // example, Name (type 96, lPrec 30) gets lMaxLen 31, begins at 30 and ends at 61, so
            // Address1 begins at 63. Inserting or widening a column means shifting every later
            // lBegPos and lEndPos.
            REFHIS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Name", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 5, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 6, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 7, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
				new stHdrOO4Ocol { siColId = 8, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 9, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 10, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 11, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9 },
				new stHdrOO4Ocol { siColId = 12, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 13, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 14, szName = "Clinical1", siType = 96, lPrec = 6, lBegPos = 4213, lEndPos = 4220, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 15, szName = "Clinical2", siType = 96, lPrec = 6, lBegPos = 4222, lEndPos = 4229, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 16, szName = "Clinical3", siType = 96, lPrec = 6, lBegPos = 4231, lEndPos = 4238, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 17, szName = "Clinical4", siType = 96, lPrec = 6, lBegPos = 4240, lEndPos = 4247, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 18, szName = "Clinical5", siType = 96, lPrec = 6, lBegPos = 4249, lEndPos = 4256, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 19, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 4258, lEndPos = 4265, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 20, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 4267, lEndPos = 4274, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 21, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 4276, lEndPos = 4283, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 22, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 4285, lEndPos = 4292, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 23, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 4294, lEndPos = 4301, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 24, szName = "First", siType = 96, lPrec = 15, lBegPos = 4303, lEndPos = 4319, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 25, szName = "Title", siType = 96, lPrec = 15, lBegPos = 4321, lEndPos = 4337, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 26, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4339, lEndPos = 4355, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 27, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4357, lEndPos = 4373, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 28, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 4375, lEndPos = 4386, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 29, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 30, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 31, szName = "FromTo", siType = 2, lPrec = 5, lBegPos = 4408, lEndPos = 4416, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 32, szName = "ClaimSpecCode", siType = 96, lPrec = 10, lBegPos = 4418, lEndPos = 4429, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 33, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4431, lEndPos = 4436, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 34, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4438, lEndPos = 4447, lMaxLen = 9 },
				new stHdrOO4Ocol { siColId = 35, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4449, lEndPos = 4550, lMaxLen = 101 },
				new stHdrOO4Ocol { siColId = 36, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 4552, lEndPos = 4563, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 37, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 4565, lEndPos = 4573, lMaxLen = 8 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // This is the primary index on Id alone. siColIdxId holds siColId values, not list
            // positions. lKeyLen is the key column's lMaxLen plus two, so 8 + 2 = 10.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REFHIS",
                siIdxId = 1,
                szName = @"REFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // A non-unique index on Referral, using the same key-length rule: 8 + 2 = 10. siIdxId
            // numbers the indexes from 1.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REFHIS",
                siIdxId = 2,
                szName = @"REFHIS_REFERRAL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // After this assignment REFHIS_idx and pIndex refer to the same list. Reassigning
            // REFHIS_idx later does not change pIndex.
            REFHIS_idx = tIndex;
            // siNumCol (37) and siNumIdx (2) repeat the list counts; they are not computed from
            // the lists, so they must be updated whenever entries are added or removed. lRecSize
            // is the last column's lEndPos plus two: 4573 + 2 = 4575. siPrimaryIdx is a zero-based
            // position in pIndex, here 0 for REFHIS_PRIMARY, not that index's siIdxId of 1.
            // lBufSize is a separate literal and is not derived from the columns in this code.
            REFHIS_tab = new stHdrOO4Otbl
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
