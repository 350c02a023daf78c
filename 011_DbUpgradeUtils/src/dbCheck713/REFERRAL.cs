/*
 * Builds the in-memory definition of the REFERRAL table for the 713 check set: 36 column
 * descriptors giving each column's type code, precision and byte span within the record, one
 * single-column primary index, and a table header that ties the two together. The constructor
 * fills the column list first, then the index list, and then the header, which holds references to
 * both lists. GetTableDefn hands that header to callers. Nothing is read from a database here;
 * every value is a literal, so counts and sizes must be kept in step by hand.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// REFERRAL - Table Definition (713)
    /// </summary>
    public class REFERRAL
        {
        /// <summary>
        /// Column descriptors in record order. siColId is 1-based, while the trailing //n markers
        /// give the zero-based list position. Each column starts two bytes after the previous
        /// lEndPos; for example, Referral ends at 8 and Type begins at 10.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> REFERRAL_col { get; set; }
        /// <summary>
        /// Index descriptors for this table; the constructor puts exactly one entry in it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> REFERRAL_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor, so that its pColumn and pIndex can point at the
        /// two lists above.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns the same header instance on every call, so a change one caller makes to it, or
        /// to its column and index lists, is seen by every later caller.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REFERRAL_tab;
        }

        public REFERRAL()
        {
            // Span sizes follow the type code. siType 2 columns always take 8 bytes, whether lPrec
            // is 10 or 5. siType 96 and siType 1 columns take lPrec + 1 bytes: Name has lPrec 30,
            // so lMaxLen is 31 and lEndPos is 20 + 31 = 51. Comment has lPrec 4000, so it takes
            // 4001 bytes and ends at 200 + 4001 = 4201.
            REFERRAL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, //0
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, //1
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 }, //2
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 }, //3
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31 }, //4
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25 }, //5
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7 }, //6
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16 }, //7
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5 }, //8
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9 }, //9
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 191, lEndPos = 198, lMaxLen = 7 }, //10
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 200, lEndPos = 4201, lMaxLen = 4001 }, //11
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Clinical1", siType = 96, lPrec = 6, lBegPos = 4203, lEndPos = 4210, lMaxLen = 7 }, //12
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Clinical2", siType = 96, lPrec = 6, lBegPos = 4212, lEndPos = 4219, lMaxLen = 7 }, //13
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Clinical3", siType = 96, lPrec = 6, lBegPos = 4221, lEndPos = 4228, lMaxLen = 7 }, //14
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Clinical4", siType = 96, lPrec = 6, lBegPos = 4230, lEndPos = 4237, lMaxLen = 7 }, //15
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "Clinical5", siType = 96, lPrec = 6, lBegPos = 4239, lEndPos = 4246, lMaxLen = 7 }, //16
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 4248, lEndPos = 4255, lMaxLen = 7 }, //17
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 4257, lEndPos = 4264, lMaxLen = 7 }, //18
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 4266, lEndPos = 4273, lMaxLen = 7 }, //19
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 4275, lEndPos = 4282, lMaxLen = 7 }, //20
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 4284, lEndPos = 4291, lMaxLen = 7 }, //21
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "First", siType = 96, lPrec = 15, lBegPos = 4293, lEndPos = 4309, lMaxLen = 16 }, //22
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Title", siType = 96, lPrec = 15, lBegPos = 4311, lEndPos = 4327, lMaxLen = 16 }, //23
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4329, lEndPos = 4345, lMaxLen = 16 }, //24
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4347, lEndPos = 4363, lMaxLen = 16 }, //25
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 4365, lEndPos = 4376, lMaxLen = 11 }, //26
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4378, lEndPos = 4386, lMaxLen = 8 }, //27
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8 }, //28
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "FromTo", siType = 2, lPrec = 5, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8 }, //29
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "ClaimSpecCode", siType = 96, lPrec = 10, lBegPos = 4408, lEndPos = 4419, lMaxLen = 11 }, //30
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4421, lEndPos = 4426, lMaxLen = 5 }, //31
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4428, lEndPos = 4437, lMaxLen = 9 }, //32
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4439, lEndPos = 4540, lMaxLen = 101 }, //33
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 4542, lEndPos = 4553, lMaxLen = 11 }, //34
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 4555, lEndPos = 4563, lMaxLen = 8 } //35
            };

            // The index is built after the columns because its key refers to columns by their
            // siColId values.
            REFERRAL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex hldIdx = null;

            // siColIdxId { 1 } names the column with siColId 1 (Referral) as the single key field,
            // which agrees with siFldsInKey 1. lKeyLen 10 equals that column's lPrec, not its
            // lMaxLen of 8.
            hldIdx = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "REFERRAL", siIdxId = 1, szName = "REFERRAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
            REFERRAL_idx.Add(hldIdx);

            // lRecSize is the last lEndPos plus the usual two-byte step: 4563 + 2 = 4565. lBufSize
            // is a separate literal that is not worked out from the columns in this code. siNumCol
            // 36 and siNumIdx 1 match the list counts only because they were written to.
            // siPrimaryIdx 0 is the list position of the one index added above. pColumn and pIndex
            // share the list objects, so later edits to those lists show through the header, but
            // assigning a new list to REFERRAL_col would not.
            REFERRAL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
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
}
