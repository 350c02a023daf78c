/*
 * Describes three tables (REFERRAL, REFERRAL_REQUEST and REFERRER_REQUEST) as in-memory
 * definitions built from the shared stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types. Each
 * class fills its column list, then its index list, and then a table record that points at both
 * lists and carries their counts, record size and buffer size. GetTableDefn hands that record out.
 * Columns are laid out back to back in siColId order: each ends at lBegPos + lMaxLen and the next
 * starts two positions later, so lRecSize is the last column's end plus two. The classes share no
 * state, and each instance builds its own lists.
 */
using System;

using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Holds the 36-column layout of the REFERRAL table, with one primary index on its first
    /// column.
    /// </summary>
    public class REFERRAL
    {
        /// <summary>
        /// Column descriptors in siColId order. The table record built in the constructor holds
        /// this same list object as pColumn, so assigning a new list here later leaves pColumn on
        /// the old one.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }

        /// <summary>
        /// Index descriptors, which pIndex holds in the same way as pColumn holds the column list.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }

        /// <summary>
        /// Set in the constructor and returned by GetTableDefn. Its counts and sizes are typed-in
        /// literals, not computed from the lists.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns whatever the property holds at the time of the call, including a value assigned
        /// later through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRAL_tab; }

        /// <summary>
        /// Builds the columns first and the indexes second, because the table descriptor at the end
        /// takes both lists.
        /// </summary>
        public REFERRAL()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen, and the next column starts two positions
            // after that end. For example, Name begins at 20 with lMaxLen 31 (lPrec 30 plus one)
            // and ends at 51, so Address1 begins at 53. Entries with siType 2 keep lMaxLen 8
            // whatever their lPrec, so Referral (lPrec 10) spans 0 to 8. Adding, removing or
            // resizing a column means shifting every later offset and lRecSize by hand.
            REFERRAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,  szName = "Referral",  siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "Type",  siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,  szName = "Name",  siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4,  szName = "Address1",  siType = 96, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5,  szName = "Address2",  siType = 96, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6,  szName = "City",  siType = 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 7,  szName = "Province",  siType = 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8,  szName = "Postal",  siType = 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 9,  szName = "Area",  siType = 96, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10,  szName = "Phone",  siType = 96, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 11,  szName = "Ext",  siType = 1, lPrec = 6, lBegPos = 191, lEndPos = 198, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 12,  szName = "Comment",  siType = 1, lPrec = 4000, lBegPos = 200, lEndPos = 4201, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 13,  szName = "Clinical1",  siType = 96, lPrec = 6, lBegPos = 4203, lEndPos = 4210, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 14,  szName = "Clinical2",  siType = 96, lPrec = 6, lBegPos = 4212, lEndPos = 4219, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 15,  szName = "Clinical3",  siType = 96, lPrec = 6, lBegPos = 4221, lEndPos = 4228, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 16,  szName = "Clinical4",  siType = 96, lPrec = 6, lBegPos = 4230, lEndPos = 4237, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 17,  szName = "Clinical5",  siType = 96, lPrec = 6, lBegPos = 4239, lEndPos = 4246, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 18,  szName = "Office1",  siType = 96, lPrec = 6, lBegPos = 4248, lEndPos = 4255, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 19,  szName = "Office2",  siType = 96, lPrec = 6, lBegPos = 4257, lEndPos = 4264, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 20,  szName = "Office3",  siType = 96, lPrec = 6, lBegPos = 4266, lEndPos = 4273, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 21,  szName = "Office4",  siType = 96, lPrec = 6, lBegPos = 4275, lEndPos = 4282, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 22,  szName = "Office5",  siType = 96, lPrec = 6, lBegPos = 4284, lEndPos = 4291, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 23,  szName = "First",  siType = 96, lPrec = 15, lBegPos = 4293, lEndPos = 4309, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 24,  szName = "Title",  siType = 96, lPrec = 15, lBegPos = 4311, lEndPos = 4327, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 25,  szName = "Middle",  siType = 96, lPrec = 15, lBegPos = 4329, lEndPos = 4345, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 26,  szName = "AddressOther",  siType = 96, lPrec = 15, lBegPos = 4347, lEndPos = 4363, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 27,  szName = "IDNumber",  siType = 96, lPrec = 10, lBegPos = 4365, lEndPos = 4376, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 28,  szName = "Deleted",  siType = 2, lPrec = 5, lBegPos = 4378, lEndPos = 4386, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29,  szName = "Audit",  siType = 2, lPrec = 10, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30,  szName = "FromTo",  siType = 2, lPrec = 5, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31,  szName = "ClaimSpecCode",  siType = 96, lPrec = 10, lBegPos = 4408, lEndPos = 4419, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 32,  szName = "FaxArea",  siType = 96, lPrec = 4, lBegPos = 4421, lEndPos = 4426, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 33,  szName = "FaxPhone",  siType = 96, lPrec = 8, lBegPos = 4428, lEndPos = 4437, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 34,  szName = "Email",  siType = 1, lPrec = 100, lBegPos = 4439, lEndPos = 4540, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 35,  szName = "NPI",  siType = 1, lPrec = 10, lBegPos = 4542, lEndPos = 4553, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 36,  szName = "IsTIN",  siType = 2, lPrec = 5, lBegPos = 4555, lEndPos = 4563, lMaxLen = 8 },
            };

            // The primary key covers siColId 1 only. lKeyLen 10 matches that column's lPrec, and
            // siFldsInKey 1 matches the length of siColIdxId.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex 
            {
                szTableName = "REFERRAL", 
                siIdxId = 1, 
                szName = "REFERRAL_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] { 1 } 
            });

            // Assigned before the table descriptor is built so that pIndex receives the filled
            // list and not null.
            REFERRAL_idx = indexes;

            // siNumCol 36 and siNumIdx 1 equal the lengths of the lists above, and siPrimaryIdx 0
            // is the list position of the entry flagged siPrimary = 1. lRecSize 4565 is IsTIN's
            // lEndPos 4563 plus two. Any change to the lists has to be mirrored in these literals
            // by hand.
            REFERRAL_tab = new stHdrOO4Otbl
            {
                szTableName = "REFERRAL", 
                siNumCol = 36, 
                lRecSize = 4565, 
                lBufSize = 4658, 
                pColumn = REFERRAL_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = REFERRAL_idx
            };
        }
    }

    /// <summary>
    /// Same construction pattern for REFERRAL_REQUEST, with 19 columns and two indexes.
    /// </summary>
    public class REFERRAL_REQUEST
    {
        public List<stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }

        public List<stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }

        public stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor unless the property was reassigned
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRAL_REQUEST_tab; }

        /// <summary>
        /// Same order as REFERRAL: column list, then index list, then the descriptor that
        /// references both.
        /// </summary>
        public REFERRAL_REQUEST()
        {
            // Columns with siType 12 also take lMaxLen 8 with lPrec 1, and siType 1 columns at
            // lPrec 255 take 256. NOTE, with siType 112 and lPrec 1, takes lMaxLen 484: it spans
            // 1647 to 2131, so ExternalIdType starts at 2133.
            REFERRAL_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,  szName = "Id",  siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "axiUmApiLogId",  siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,  szName = "ExternalId",  siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4,  szName = "CreateDateTime",  siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5,  szName = "Status",  siType = 1, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 6,  szName = "ReferrerRequestId",  siType = 2, lPrec = 10, lBegPos = 546, lEndPos = 554, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7,  szName = "PatientRequestId",  siType = 2, lPrec = 10, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8,  szName = "AssignedUser",  siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9,  szName = "AssignedUGroup",  siType = 96, lPrec = 6, lBegPos = 576, lEndPos = 583, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10,  szName = "PtRefer",  siType = 2, lPrec = 10, lBegPos = 585, lEndPos = 593, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11,  szName = "Type",  siType = 1, lPrec = 255, lBegPos = 595, lEndPos = 851, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 12,  szName = "Category",  siType = 1, lPrec = 255, lBegPos = 853, lEndPos = 1109, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 13,  szName = "Priority",  siType = 1, lPrec = 255, lBegPos = 1111, lEndPos = 1367, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 14,  szName = "RequestDateTime",  siType = 12, lPrec = 1, lBegPos = 1369, lEndPos = 1377, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15,  szName = "ExpirationDateTime",  siType = 12, lPrec = 1, lBegPos = 1379, lEndPos = 1387, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16,  szName = "Reason",  siType = 1, lPrec = 255, lBegPos = 1389, lEndPos = 1645, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 17,  szName = "NOTE",  siType = 112, lPrec = 1, lBegPos = 1647, lEndPos = 2131, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 18,  szName = "ExternalIdType",  siType = 1, lPrec = 255, lBegPos = 2133, lEndPos = 2389, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 19,  szName = "Source",  siType = 1, lPrec = 255, lBegPos = 2391, lEndPos = 2647, lMaxLen = 256 },
            };

            // Index 1 is the primary key on siColId 1 (Id), again with lKeyLen 10 taken from that
            // column's lPrec.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex 
            {
                szTableName = "REFERRAL_REQUEST", 
                siIdxId = 1, 
                szName = "REFERRAL_REQUEST_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] { 1 } 
            });

            // This second index is marked unique but lists no key columns: siFldsInKey and lKeyLen
            // are zero and siColIdxId is an empty array, so a loop over siColIdxId does nothing
            // for it. Its name is kept exactly as the literal string.
            indexes.Add(new stHdrOO4Oindex 
            {
                szTableName = "REFERRAL_REQUEST", 
                siIdxId = 2, 
                szName = "SYS_IL0000874759C00017$$", 
                siPrimary = 0, 
                siUnique = 1, 
                siFldsInKey = 0, 
                lKeyLen = 0, 
                siColIdxId = new short[] { }
            });

            // Set before the descriptor below so that pIndex gets this two-entry list.
            REFERRAL_REQUEST_idx = indexes;

            // lRecSize 2649 is Source's lEndPos 2647 plus two. siNumIdx 2 counts both indexes, and
            // siPrimaryIdx 0 points at the first one, the entry with siPrimary = 1.
            REFERRAL_REQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "REFERRAL_REQUEST", 
                siNumCol = 19, 
                lRecSize = 2649, 
                lBufSize = 2702, 
                pColumn = REFERRAL_REQUEST_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 0, 
                pIndex = REFERRAL_REQUEST_idx
            };
        }
    }

    /// <summary>
    /// Same pattern for REFERRER_REQUEST: 20 columns, a primary index on Id and a second unique
    /// index with no key columns.
    /// </summary>
    public class REFERRER_REQUEST
    {
        public List<stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }

        public List<stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }

        public stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the descriptor currently held in REFERRER_REQUEST_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRER_REQUEST_tab; }

        /// <summary>
        /// Builds columns, then indexes, then the descriptor that takes both lists, as in the other
        /// two classes.
        /// </summary>
        public REFERRER_REQUEST()
        {
            // Most columns here are siType 1 at lPrec 255, so each takes 256 positions plus the
            // two-position gap: LastName spans 298 to 554, and FirstName starts at 556. NOTE, at
            // siColId 16, uses the same 484-length layout as in REFERRAL_REQUEST, spanning 2878 to
            // 3362.
            REFERRER_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,  szName = "Id",  siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,  szName = "axiUmApiLogId",  siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,  szName = "ExternalId",  siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4,  szName = "CreateDateTime",  siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5,  szName = "Referral",  siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6,  szName = "LastName",  siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7,  szName = "FirstName",  siType = 1, lPrec = 255, lBegPos = 556, lEndPos = 812, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8,  szName = "StreetAddress",  siType = 1, lPrec = 255, lBegPos = 814, lEndPos = 1070, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9,  szName = "City",  siType = 1, lPrec = 255, lBegPos = 1072, lEndPos = 1328, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10,  szName = "Province",  siType = 1, lPrec = 255, lBegPos = 1330, lEndPos = 1586, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 11,  szName = "Postal",  siType = 1, lPrec = 255, lBegPos = 1588, lEndPos = 1844, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 12,  szName = "OfficePhone",  siType = 1, lPrec = 255, lBegPos = 1846, lEndPos = 2102, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 13,  szName = "ExternalIdType",  siType = 1, lPrec = 255, lBegPos = 2104, lEndPos = 2360, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 14,  szName = "Title",  siType = 1, lPrec = 255, lBegPos = 2362, lEndPos = 2618, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 15,  szName = "Email",  siType = 1, lPrec = 255, lBegPos = 2620, lEndPos = 2876, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 16,  szName = "NOTE",  siType = 112, lPrec = 1, lBegPos = 2878, lEndPos = 3362, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 17,  szName = "MiddleName",  siType = 1, lPrec = 255, lBegPos = 3364, lEndPos = 3620, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 18,  szName = "Source",  siType = 1, lPrec = 255, lBegPos = 3622, lEndPos = 3878, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 19,  szName = "FaxPhone",  siType = 1, lPrec = 255, lBegPos = 3880, lEndPos = 4136, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 20,  szName = "AddressOther",  siType = 1, lPrec = 255, lBegPos = 4138, lEndPos = 4394, lMaxLen = 256 },
            };

            // The primary index is on Id (siColId 1), with key length 10 taken from that column's
            // lPrec.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex 
            {
                szTableName = "REFERRER_REQUEST", 
                siIdxId = 1, 
                szName = "REFERRER_REQUEST_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] { 1 } 
            });

            // As in REFERRAL_REQUEST, this index has no key columns, and siFldsInKey, lKeyLen and
            // siColIdxId all agree on zero entries.
            indexes.Add(new stHdrOO4Oindex 
            {
                szTableName = "REFERRER_REQUEST", 
                siIdxId = 2, 
                szName = "SYS_IL0000874754C00016$$", 
                siPrimary = 0, 
                siUnique = 1, 
                siFldsInKey = 0, 
                lKeyLen = 0, 
                siColIdxId = new short[] { }
            });

            // Assigned before the descriptor below is built, so pIndex is not left null.
            REFERRER_REQUEST_idx = indexes;

            // lRecSize 4396 is AddressOther's lEndPos 4394 plus two. siNumCol 20 matches the
            // column list, and siNumIdx 2 matches the index list.
            REFERRER_REQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "REFERRER_REQUEST", 
                siNumCol = 20, 
                lRecSize = 4396, 
                lBufSize = 4446, 
                pColumn = REFERRER_REQUEST_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 0, 
                pIndex = REFERRER_REQUEST_idx
            };
        }
    }

}
