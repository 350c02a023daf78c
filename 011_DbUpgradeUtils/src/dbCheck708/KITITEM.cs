/*
 * Records the KITITEM table layout: seven columns at fixed byte offsets, a non-unique index on
 * Instrument, and a unique primary index on Kit plus Item. The constructor creates the column
 * list, then the index list, then a header that holds both lists, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KITITEM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KITITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KITITEM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }

        public KITITEM()  // Constructor
        {
            // ID is an siType 96 column with lPrec 12, so its lMaxLen is 13 and it spans 72 to 85,
            // putting PurchaseDate at 87.
            KITITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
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
szName = "Item",
siType = 2,
lPrec = 10,
lBegPos = 33,
lEndPos = 41,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "Instrument",
siType = 96,
lPrec = 6,
lBegPos = 43,
lEndPos = 50,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 4,
szName = "TimesUsed",
siType = 2,
lPrec = 10,
lBegPos = 52,
lEndPos = 60,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 5,
szName = "Cost",
siType = 2,
lPrec = 0,
lBegPos = 62,
lEndPos = 70,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 6,
szName = "ID",
siType = 96,
lPrec = 12,
lBegPos = 72,
lEndPos = 85,
lMaxLen = 13
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 7,
szName = "PurchaseDate",
siType = 12,
lPrec = 1,
lBegPos = 87,
lEndPos = 95,
lMaxLen = 8
},
};

            KITITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// KITITEM_INSTRUMENT keys one 7-byte column, so its lKeyLen is 9. The primary key combines Kit
// (31) and Item (8) into (31 + 2) + (8 + 2) = 43.
szTableName = "KITITEM",
siIdxId = 1,
szName = "KITITEM_INSTRUMENT",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] {3}
},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
szTableName = "KITITEM",
siIdxId = 2,
szName = "KITITEM_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 43,
siColIdxId = new short[] {1, 2}
},
};

            // The primary index is second in the list, so siPrimaryIdx is 1 while its siIdxId is
            // 2, and reordering the index list means changing this value. lRecSize 97 is
            // PurchaseDate's lEndPos 95 plus two.
            KITITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };
        }
    }
}
