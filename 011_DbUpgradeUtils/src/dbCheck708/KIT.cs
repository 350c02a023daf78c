/*
 * Holds the stored layout of the KIT table, with 17 columns and six indexes, as fixed numbers. The
 * constructor builds the column list, then the index list, whose siColIdxId entries name columns
 * by siColId, then the table header that points at both lists. GetTableDefn returns that header.
 * Because the header holds the same list instances, adding or removing entries through KIT_col or
 * KIT_idx shows through the header. Assigning a new list to those properties later does not.
 */
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KIT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KIT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }

        public KIT()  // Constructor
        {
            // For siType 96 and siType 1 columns, lMaxLen is lPrec plus one (Kit: 30 gives 31).
            // siType 2 and 12 columns take eight bytes whatever their lPrec. Offsets advance by
            // lMaxLen plus two: Note starts at 185 and ends at 185 + 4001 = 4186, so OwnerUser
            // starts at 4188.
            KIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
// siColId numbers the columns from 1 in list order, and the indexes below refer to these numbers.
siColId = 1,
szName = "Kit",
siType = 96,
lPrec = 30,
lBegPos = 0,
lEndPos = 31,
lMaxLen = 31
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 2,
szName = "KitType",
siType = 96,
lPrec = 6,
lBegPos = 33,
lEndPos = 40,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "TimesUsed",
siType = 2,
lPrec = 10,
lBegPos = 42,
lEndPos = 50,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 4,
szName = "KitOut",
siType = 2,
lPrec = 5,
lBegPos = 52,
lEndPos = 60,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 5,
szName = "Location",
siType = 96,
lPrec = 6,
lBegPos = 62,
lEndPos = 69,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 6,
szName = "ProviderOut",
siType = 96,
lPrec = 10,
lBegPos = 71,
lEndPos = 82,
lMaxLen = 11
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 7,
szName = "DateOut",
siType = 12,
lPrec = 1,
lBegPos = 84,
lEndPos = 92,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 8,
szName = "TimeOut",
siType = 2,
lPrec = 10,
lBegPos = 94,
lEndPos = 102,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 9,
szName = "OutOfService",
siType = 2,
lPrec = 5,
lBegPos = 104,
lEndPos = 112,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 10,
szName = "Cost",
siType = 2,
lPrec = 0,
lBegPos = 114,
lEndPos = 122,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 11,
szName = "DispCode",
siType = 96,
lPrec = 6,
lBegPos = 124,
lEndPos = 131,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 12,
szName = "OuterBarCode",
siType = 1,
lPrec = 30,
lBegPos = 133,
lEndPos = 164,
lMaxLen = 31
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 13,
szName = "SterilizationExpiry",
siType = 12,
lPrec = 1,
lBegPos = 166,
lEndPos = 174,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 14,
szName = "Destination",
siType = 96,
lPrec = 6,
lBegPos = 176,
lEndPos = 183,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 15,
szName = "Note",
siType = 1,
lPrec = 4000,
lBegPos = 185,
lEndPos = 4186,
lMaxLen = 4001
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 16,
szName = "OwnerUser",
siType = 2,
lPrec = 10,
lBegPos = 4188,
lEndPos = 4196,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 17,
szName = "RawBarCode",
siType = 1,
lPrec = 1000,
lBegPos = 4198,
lEndPos = 5199,
lMaxLen = 1001
},
};

            // Each key length sums lMaxLen plus two over its key columns. KIT_KITTYPEPROVIDER uses
            // KitType (7) and ProviderOut (11), so its lKeyLen is (7 + 2) + (11 + 2) = 22.
            // KIT_RAWBARCODE gives 1001 + 2 = 1003.
            KIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// siIdxId runs from 1 to 6 in list order, so each index's zero-based list position is its siIdxId
// minus one.
szTableName = "KIT",
siIdxId = 1,
szName = "KIT_KITTYPELOCATION",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 2,
lKeyLen = 18,
siColIdxId = new short[] {2, 5}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KIT",
siIdxId = 2,
szName = "KIT_KITTYPEPROVIDER",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 2,
lKeyLen = 22,
siColIdxId = new short[] {2, 6}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KIT",
siIdxId = 3,
szName = "KIT_LOCATION",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] {5}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KIT",
siIdxId = 4,
szName = "KIT_OUTERBARCODE",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 33,
siColIdxId = new short[] {12}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KIT",
siIdxId = 5,
szName = "KIT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 33,
siColIdxId = new short[] {1}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KIT",
siIdxId = 6,
szName = "KIT_RAWBARCODE",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 1003,
siColIdxId = new short[] {17}
},
};

            // siPrimaryIdx is a zero-based list position, not an siIdxId: KIT_PRIMARY is the fifth
            // entry (siIdxId 5), so the value is 4. lRecSize 5201 is RawBarCode's lEndPos 5199
            // plus two. siNumCol and siNumIdx match the list counts, 17 and 6.
            KIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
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
