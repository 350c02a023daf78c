/*
 * Sets out the KITTYPE table layout as literal values: seven columns led by a 7-byte KitType key,
 * one unique primary index on that column, and a header tying both lists to the table name and
 * sizes. The constructor assigns the header after the lists it points to, and GetTableDefn returns
 * it.
 */
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KITTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KITTYPE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITTYPE_tab;
        }

        public KITTYPE()  // Constructor
        {
            // Columns follow one another with a two-byte step between them. Description is siType
            // 96 with lPrec 30, so it takes 31 bytes from 9 to 40 and Amount starts at 42.
            KITTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 1,
szName = "KitType",
siType = 96,
lPrec = 6,
lBegPos = 0,
lEndPos = 7,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 2,
szName = "Description",
siType = 96,
lPrec = 30,
lBegPos = 9,
lEndPos = 40,
lMaxLen = 31
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "Amount",
siType = 2,
lPrec = 0,
lBegPos = 42,
lEndPos = 50,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 4,
szName = "DefaultSterilization",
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
szName = "KitsBarCoded",
siType = 2,
lPrec = 5,
lBegPos = 62,
lEndPos = 70,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 6,
szName = "BarCode",
siType = 96,
lPrec = 30,
lBegPos = 72,
lEndPos = 103,
lMaxLen = 31
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 7,
szName = "Inactive",
siType = 2,
lPrec = 5,
lBegPos = 105,
lEndPos = 113,
lMaxLen = 8
},
};

            KITTYPE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// siColIdxId {1} points at KitType by its siColId. lKeyLen 9 is its lMaxLen 7 plus two.
szTableName = "KITTYPE",
siIdxId = 1,
szName = "KITTYPE_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] {1}
},
};

            // siNumCol 7 and siNumIdx 1 match the list lengths, and lRecSize 115 is Inactive's
            // lEndPos 113 plus two.
            KITTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 138,
                pColumn = KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
            };
        }
    }
}
