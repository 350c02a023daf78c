/*
 * Describes the stored layout of the REFERRAL table as plain data. The data is a list of 36 column
 * descriptors, a list holding one index descriptor, and a table descriptor that points at both
 * lists. The constructor builds all three in the order columns, index, table, because the table
 * descriptor takes both lists from properties that must already be filled. GetTableDefn then hands
 * back that table descriptor. Nothing here reads or checks a database; the class only supplies
 * fixed figures.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Each new instance builds its own fresh lists, so editing one instance's definition never
    /// changes another's.
    /// </summary>
    public class REFERRAL
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 36. The table descriptor's pColumn holds this
        /// same list object, so adding or editing entries shows there too. Assigning a new list
        /// through this setter leaves pColumn on the old one.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> REFERRAL_col { get; set; }
        /// <summary>
        /// Holds a single primary, unique entry after construction, and the table descriptor's
        /// pIndex shares this list object the same way pColumn shares the columns.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> REFERRAL_idx { get; set; }
        /// <summary>
        /// Its siNumCol of 36 must match the number of entries in REFERRAL_col, and its lRecSize
        /// follows from the last column's end position.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns whatever REFERRAL_tab holds at call time, so a value assigned through the public
        /// setter replaces the one the constructor built.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REFERRAL_tab;
        }

        /// <summary>
        /// Column positions are chained: lEndPos is lBegPos plus lMaxLen, and the next column
        /// begins two past that end. For example, Name starts at 20 with lMaxLen 31 and ends at 51,
        /// so Address1 starts at 53. For siType 96 and 1 rows, lMaxLen is lPrec plus one (Comment
        /// has 4000 and 4001), while every siType 2 row takes 8 whatever its lPrec. Widening any
        /// column therefore means shifting every later lBegPos and lEndPos, and the table's
        /// lRecSize.
        /// </summary>
        public REFERRAL()
        {
            // Columns
            REFERRAL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
    {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1,  szName = "Referral",    siType = 2,  lPrec = 10,   lBegPos = 0,     lEndPos = 8,     lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2,  szName = "Type",        siType = 2,  lPrec = 5,    lBegPos = 10,    lEndPos = 18,    lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3,  szName = "Name",        siType = 96, lPrec = 30,   lBegPos = 20,    lEndPos = 51,    lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4,  szName = "Address1",    siType = 96, lPrec = 30,   lBegPos = 53,    lEndPos = 84,    lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5,  szName = "Address2",    siType = 96, lPrec = 30,   lBegPos = 86,    lEndPos = 117,   lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6,  szName = "City",        siType = 96, lPrec = 24,   lBegPos = 119,   lEndPos = 144,   lMaxLen = 25 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7,  szName = "Province",    siType = 96, lPrec = 6,    lBegPos = 146,   lEndPos = 153,   lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8,  szName = "Postal",      siType = 96, lPrec = 15,   lBegPos = 155,   lEndPos = 171,   lMaxLen = 16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9,  szName = "Area",        siType = 96, lPrec = 4,    lBegPos = 173,   lEndPos = 178,   lMaxLen = 5 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Phone",       siType = 96, lPrec = 8,    lBegPos = 180,   lEndPos = 189,   lMaxLen = 9 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Ext",         siType = 1,  lPrec = 6,    lBegPos = 191,   lEndPos = 198,   lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Comment",     siType = 1,  lPrec = 4000, lBegPos = 200,   lEndPos = 4201,  lMaxLen = 4001 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Clinical1",   siType = 96, lPrec = 6,    lBegPos = 4203,  lEndPos = 4210,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Clinical2",   siType = 96, lPrec = 6,    lBegPos = 4212,  lEndPos = 4219,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Clinical3",   siType = 96, lPrec = 6,    lBegPos = 4221,  lEndPos = 4228,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Clinical4",   siType = 96, lPrec = 6,    lBegPos = 4230,  lEndPos = 4237,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "Clinical5",   siType = 96, lPrec = 6,    lBegPos = 4239,  lEndPos = 4246,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Office1",     siType = 96, lPrec = 6,    lBegPos = 4248,  lEndPos = 4255,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Office2",     siType = 96, lPrec = 6,    lBegPos = 4257,  lEndPos = 4264,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "Office3",     siType = 96, lPrec = 6,    lBegPos = 4266,  lEndPos = 4273,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "Office4",     siType = 96, lPrec = 6,    lBegPos = 4275,  lEndPos = 4282,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Office5",     siType = 96, lPrec = 6,    lBegPos = 4284,  lEndPos = 4291,  lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "First",       siType = 96, lPrec = 15,   lBegPos = 4293,  lEndPos = 4309,  lMaxLen = 16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Title",       siType = 96, lPrec = 15,   lBegPos = 4311,  lEndPos = 4327,  lMaxLen = 16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "Middle",      siType = 96, lPrec = 15,   lBegPos = 4329,  lEndPos = 4345,  lMaxLen = 16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "AddressOther", siType = 96, lPrec = 15,   lBegPos = 4347,  lEndPos = 4363,  lMaxLen = 16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "IDNumber",     siType = 96, lPrec = 10,   lBegPos = 4365,  lEndPos = 4376,  lMaxLen = 11 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "Deleted",      siType = 2,  lPrec = 5,    lBegPos = 4378,  lEndPos = 4386,  lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "Audit",       siType = 2,  lPrec = 10,   lBegPos = 4388,  lEndPos = 4396,  lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "FromTo",      siType = 2,  lPrec = 5,    lBegPos = 4398,  lEndPos = 4406,  lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "ClaimSpecCode", siType = 96, lPrec = 10,  lBegPos = 4408,  lEndPos = 4419,  lMaxLen = 11 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "FaxArea",      siType = 96, lPrec = 4,    lBegPos = 4421,  lEndPos = 4426,  lMaxLen = 5 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "FaxPhone",     siType = 96, lPrec = 8,    lBegPos = 4428,  lEndPos = 4437,  lMaxLen = 9 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "Email",       siType = 1,  lPrec = 100,  lBegPos = 4439,  lEndPos = 4540,  lMaxLen = 101 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "NPI",         siType = 1,  lPrec = 10,   lBegPos = 4542,  lEndPos = 4553,  lMaxLen = 11 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "IsTIN",       siType = 2,  lPrec = 5,    lBegPos = 4555,  lEndPos = 4563,  lMaxLen = 8 }
    };

            // Indexes
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // The only index is primary and unique over one field: siColIdxId { 1 } names the
            // column with siColId 1 (Referral). lKeyLen 10 equals that column's lPrec, not its
            // lMaxLen of 8.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "REFERRAL",
                siIdxId = 1,
                szName = "REFERRAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });

            // This must be set before the table descriptor below is built, since pIndex reads this
            // property and would otherwise get null. In that descriptor, lRecSize 4565 is the last
            // column's lEndPos 4563 plus two, and siNumCol counts the 36 column entries.
            // siPrimaryIdx is 0 while the lone index carries siIdxId 1, so as set here these two
            // fields do not share one numbering. lBufSize 4658 is set directly and is not derived
            // from the column figures.
            REFERRAL_idx = indexList;

            // Table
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
