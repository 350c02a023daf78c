/*
 * Defines the three-column KITINV table layout: an 8-byte numeric key followed by two 8-byte
 * siType 12 columns, with one unique primary index on the first column. The constructor fills the
 * lists before the header that references them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KITINV
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KITINV_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KITINV_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KITINV_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }

        public KITINV()  // Constructor
        {
            // Columns sit at offsets 0, 10 and 20, each starting two bytes past the previous
            // lEndPos of 8, 18 and 28.
            KITINV_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 1,
szName = "KitInv",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 2,
szName = "StartDate",
siType = 12,
lPrec = 1,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "EndDate",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
};

            KITINV_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// lKeyLen 10 is KitInv's lMaxLen 8 plus two.
szTableName = "KITINV",
siIdxId = 1,
szName = "KITINV_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] {1}
},
};

            // lRecSize 30 is EndDate's lEndPos 28 plus two. siPrimaryIdx 0 points at the only
            // entry in the index list.
            KITINV_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };
        }
    }
}
