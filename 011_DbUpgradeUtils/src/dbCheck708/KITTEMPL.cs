/*
 * Describes KITTEMPL, a three-column table whose unique primary key pairs its two 7-byte siType 96
 * columns. The constructor builds the columns, the index and the header in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KITTEMPL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KITTEMPL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITTEMPL_tab;
        }

        public KITTEMPL()  // Constructor
        {
            KITTEMPL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
// Both text columns have lPrec 6 and occupy 7 bytes, so Instrument starts at 7 + 2 = 9 and
// Quantity at 16 + 2 = 18.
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
szName = "Instrument",
siType = 96,
lPrec = 6,
lBegPos = 9,
lEndPos = 16,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "Quantity",
siType = 2,
lPrec = 5,
lBegPos = 18,
lEndPos = 26,
lMaxLen = 8
},
};

            KITTEMPL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// lKeyLen 18 is (7 + 2) for KitType plus (7 + 2) for Instrument.
szTableName = "KITTEMPL",
siIdxId = 1,
szName = "KITTEMPL_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 18,
siColIdxId = new short[] {1, 2}
},
};

            // lRecSize 28 is Quantity's lEndPos 26 plus two. lBufSize 34 is given as a literal
            // rather than derived here.
            KITTEMPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
            };
        }
    }
}
