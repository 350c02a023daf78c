/*
 * Builds the KIT table definition: 17 columns with byte offsets, six indexes, and a header that
 * points at both lists, which GetTableDefn returns. The constructor fills the columns, then the
 * indexes, then the header, whose initializer reads the two lists. Alongside siType 1, 2 and 12,
 * columns here also use siType 96, which like siType 1 takes lMaxLen = lPrec + 1; for example, Kit
 * goes from 30 to 31. Every lKeyLen in the index list equals the sum of lMaxLen + 2 over its key
 * columns, so resizing a keyed column changes its index entries too.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401

{
    public class KIT
    {
        /// <summary>
        /// Column entries. The header's pColumn refers to this same list object.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KIT_col { get; set; }

        /// <summary>
        /// Index entries. The header's siPrimaryIdx counts zero-based positions in this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KIT_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KIT_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor, so callers reach the same column and index
        /// lists held by KIT_col and KIT_idx.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }

        public KIT()
        {
            // Uses the same packing as the user tables: lEndPos = lBegPos + lMaxLen, and the next
            // column begins 2 bytes later. Note is the widest column at 4001 bytes (185 to 4186),
            // which pushes OwnerUser to 4188 and RawBarCode to 4198.
            KIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                // Kit fills 0 to 31, so KitType starts at 33. KitType and the other siType 96
                // entries with lPrec 6 are 7 bytes wide.
                siColId = 1,
                szName = "Kit",
                siType = 96,
                lPrec = 30,
                lBegPos = 0,
                lEndPos = 31,
                lMaxLen = 31},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 2,
                szName = "KitType",
                siType = 96,
                lPrec = 6,
                lBegPos = 33,
                lEndPos = 40,
                lMaxLen = 7},


                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 3,
                szName = "TimesUsed",
                siType = 2,
                lPrec = 10,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 4,
                szName = "KitOut",
                siType = 2,
                lPrec = 5,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 5,
                szName = "Location",
                siType = 96,
                lPrec = 6,
                lBegPos = 62,
                lEndPos = 69,
                lMaxLen = 7},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 6,
                szName = "ProviderOut",
                siType = 96,
                lPrec = 10,
                lBegPos = 71,
                lEndPos = 82,
                lMaxLen = 11},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 7,
                szName = "DateOut",
                siType = 12,
                lPrec = 1,
                lBegPos = 84,
                lEndPos = 92,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 8,
                szName = "TimeOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 94,
                lEndPos = 102,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 9,
                szName = "OutOfService",
                siType = 2,
                lPrec = 5,
                lBegPos = 104,
                lEndPos = 112,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 10,
                szName = "Cost",
                siType = 2,
                lPrec = 0,
                lBegPos = 114,
                lEndPos = 122,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 11,
                szName = "DispCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 124,
                lEndPos = 131,
                lMaxLen = 7},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 12,
                szName = "OuterBarCode",
                siType = 1,
                lPrec = 30,
                lBegPos = 133,
                lEndPos = 164,
                lMaxLen = 31},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 13,
                szName = "SterilizationExpiry",
                siType = 12,
                lPrec = 1,
                lBegPos = 166,
                lEndPos = 174,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 14,
                szName = "Destination",
                siType = 96,
                lPrec = 6,
                lBegPos = 176,
                lEndPos = 183,
                lMaxLen = 7},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 15,
                szName = "Note",
                siType = 1,
                lPrec = 4000,
                lBegPos = 185,
                lEndPos = 4186,
                lMaxLen = 4001},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 16,
                szName = "OwnerUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 4188,
                lEndPos = 4196,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 17,
                szName = "RawBarCode",
                siType = 1,
                lPrec = 1000,
                lBegPos = 4198,
                lEndPos = 5199,
                lMaxLen = 1001}


            };

            // Six indexes, added in siIdxId order. Their siColIdxId entries are siColId numbers
            // from the column list above; for example, {2, 5} is KitType, then Location.
            KIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // lKeyLen 18 = (7 + 2) for KitType plus (7 + 2) for Location.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 1,
                szName = "KIT_KITTYPELOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 2, 5 }
            });
            // lKeyLen 22 = (7 + 2) for KitType plus (11 + 2) for ProviderOut.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 2,
                szName = "KIT_KITTYPEPROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 22,
                siColIdxId = new short[] { 2, 6 }
            });
            // Location alone is 7 bytes, so lKeyLen is 7 + 2 = 9.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 3,
                szName = "KIT_LOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 5 }
            });
            // OuterBarCode is 31 bytes wide, so lKeyLen is 31 + 2 = 33.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 4,
                szName = "KIT_OUTERBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] { 12 }
            });
            // This is the fifth entry, at zero-based position 4, which is the header's
            // siPrimaryIdx. It keys column 1, Kit, with lKeyLen 31 + 2 = 33.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 5,
                szName = "KIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] { 1 }
            });
            // RawBarCode's 1001-byte width gives the largest key in this table: lKeyLen 1003.
            KIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "KIT",
                siIdxId = 6,
                szName = "KIT_RAWBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 1003,
                siColIdxId = new short[] { 17 }
            });

           // siNumCol 17 and siNumIdx 6 match the lists, and lRecSize 5201 is RawBarCode's lEndPos
           // of 5199 plus 2. lBufSize is set on its own, so each of these figures needs a hand
           // edit when a column or index changes.
           KIT_tab =  new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201,
                lBufSize = 5262,
                pColumn = KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx

            };
        }

    }
}
