/*
 * Describes a table named REFERRAL as plain data. The constructor builds 36 column entries, each
 * with an id, name, numeric type code, precision and byte range inside a record. It then builds
 * one primary index on the first column and a table header that holds both lists along with record
 * size, buffer size and counts. GetTableDefn hands back only that header, so callers reach the
 * columns and index through its pColumn and pIndex lists. The header is built last because it
 * reads the two list properties at the moment it is created.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class REFERRAL
    {
        /// <summary>
        /// The header's pColumn refers to this same List instance, so changes to its entries show
        /// through GetTableDefn. Assigning a new list after construction leaves the header pointing
        /// at the old one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> REFERRAL_col { get; set; }
        /// <summary>
        /// Shared with the header's pIndex in the same way as the column list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> REFERRAL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// This function exposes the stHdrOO4Otbl object to the client
        /// </summary>
        /// <returns>stHdrOO4Otbl</returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is rebuilt here; the result is whatever REFERRAL_tab last held, including a
            // value a caller stored through the public setter.
            return REFERRAL_tab;
        }

        // Constructor sets up the column list, index list and table objects
        public REFERRAL()
        {
            // Each entry's lEndPos is lBegPos plus lMaxLen, and the next entry starts two bytes
            // after that end: Referral runs 0 to 8, so Type begins at 10; Comment begins at 200
            // with lMaxLen 4001 and ends at 4201, so Clinical1 begins at 4203. For type codes 96
            // and 1, lMaxLen is lPrec plus one (Name: 30 gives 31), while type code 2 always gets
            // 8 whether lPrec is 10 or 5. Changing one length means shifting every later position
            // and lRecSize.
            REFERRAL_col = new()
                    {
                        new() {siColId = 1, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                        new() {siColId = 3, szName = "Name", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
                        new() {siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
                        new() {siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31},
                        new() {siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25},
                        new() {siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7},
                        new() {siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16},
                        new() {siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5},
                        new() {siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9},
                        new() {siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 191, lEndPos = 198, lMaxLen = 7},
                        new() {siColId = 12, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 200, lEndPos = 4201, lMaxLen = 4001},
                        new() {siColId = 13, szName = "Clinical1", siType = 96, lPrec = 6, lBegPos = 4203, lEndPos = 4210, lMaxLen = 7},
                        new() {siColId = 14, szName = "Clinical2", siType = 96, lPrec = 6, lBegPos = 4212, lEndPos = 4219, lMaxLen = 7},
                        new() {siColId = 15, szName = "Clinical3", siType = 96, lPrec = 6, lBegPos = 4221, lEndPos = 4228, lMaxLen = 7},
                        new() {siColId = 16, szName = "Clinical4", siType = 96, lPrec = 6, lBegPos = 4230, lEndPos = 4237, lMaxLen = 7},
                        new() {siColId = 17, szName = "Clinical5", siType = 96, lPrec = 6, lBegPos = 4239, lEndPos = 4246, lMaxLen = 7},
                        new() {siColId = 18, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 4248, lEndPos = 4255, lMaxLen = 7},
                        new() {siColId = 19, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 4257, lEndPos = 4264, lMaxLen = 7},
                        new() {siColId = 20, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 4266, lEndPos = 4273, lMaxLen = 7},
                        new() {siColId = 21, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 4275, lEndPos = 4282, lMaxLen = 7},
                        new() {siColId = 22, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 4284, lEndPos = 4291, lMaxLen = 7},
                        new() {siColId = 23, szName = "First", siType = 96, lPrec = 15, lBegPos = 4293, lEndPos = 4309, lMaxLen = 16},
                        new() {siColId = 24, szName = "Title", siType = 96, lPrec = 15, lBegPos = 4311, lEndPos = 4327, lMaxLen = 16},
                        new() {siColId = 25, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4329, lEndPos = 4345, lMaxLen = 16},
                        new() {siColId = 26, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4347, lEndPos = 4363, lMaxLen = 16},
                        new() {siColId = 27, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 4365, lEndPos = 4376, lMaxLen = 11},
                        new() {siColId = 28, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4378, lEndPos = 4386, lMaxLen = 8},
                        new() {siColId = 29, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8},
                        new() {siColId = 30, szName = "FromTo", siType = 2, lPrec = 5, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8},
                        new() {siColId = 31, szName = "ClaimSpecCode", siType = 96, lPrec = 10, lBegPos = 4408, lEndPos = 4419, lMaxLen = 11},
                        new() {siColId = 32, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4421, lEndPos = 4426, lMaxLen = 5},
                        new() {siColId = 33, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4428, lEndPos = 4437, lMaxLen = 9},
                        new() {siColId = 34, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4439, lEndPos = 4540, lMaxLen = 101},
                        new() {siColId = 35, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 4542, lEndPos = 4553, lMaxLen = 11},
                        new() {siColId = 36, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 4555, lEndPos = 4563, lMaxLen = 8}
                    };

            List<dbCheckShared.stHdrOO4Oindex> indexList = new();
            // The only index is primary and unique with one key field. siColIdxId {1} names
            // siColId 1 (Referral), and lKeyLen 10 matches that column's lPrec rather than its
            // lMaxLen of 8.
            indexList.Add(new() { szTableName = "REFERRAL", siIdxId = 1, szName = "REFERRAL_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey = 1, 
                                   lKeyLen = 10, siColIdxId = new short[] { 1 } });
            REFERRAL_idx = indexList;

            // siNumCol 36 and siNumIdx 1 repeat the list counts as literals and must be edited
            // along with the lists. lRecSize 4565 is the last lEndPos, 4563, plus the usual
            // two-byte gap; lBufSize has no formula here. siPrimaryIdx 0 matches the primary
            // entry's position in pIndex, not its siIdxId of 1.
            REFERRAL_tab = new()
            { szTableName = "REFERRAL", siNumCol = 36, lRecSize = 4565, lBufSize = 4658, 
             pColumn = REFERRAL_col, siNumIdx = 1, siPrimaryIdx = 0 , pIndex = REFERRAL_idx };
        }

    }
}
