/*
 * Builds the KITINVIT table description from constants. It defines six columns, a single two-part
 * primary index that names its columns by siColId, and a header that carries both lists along with
 * the record and buffer sizes and the list position of the primary index. GetTableDefn returns the
 * header that the constructor assembles last.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class KITINVIT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl KITINVIT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITINVIT_tab;
        }

        public KITINVIT()  // Constructor
        {
            // Kit is an siType 96 column with lPrec 30, taking 31 bytes from 10 to 41, so Type
            // starts at 43. The numeric columns each take 8 bytes plus the two-byte step.
            KITINVIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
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
szName = "Kit",
siType = 96,
lPrec = 30,
lBegPos = 10,
lEndPos = 41,
lMaxLen = 31
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 43,
lEndPos = 51,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 4,
szName = "KitOut",
siType = 2,
lPrec = 5,
lBegPos = 53,
lEndPos = 61,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 5,
szName = "DispCode",
siType = 96,
lPrec = 6,
lBegPos = 63,
lEndPos = 70,
lMaxLen = 7
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 6,
szName = "Audit",
siType = 2,
lPrec = 10,
lBegPos = 72,
lEndPos = 80,
lMaxLen = 8
},
};

            KITINVIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// The key has two parts, KitInv then Kit, in siColIdxId order. lKeyLen 43 is (8 + 2) + (31 + 2).
szTableName = "KITINVIT",
siIdxId = 1,
szName = "KITINVIT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 43,
siColIdxId = new short[] {1, 2}
},
};

            // lRecSize 82 is Audit's lEndPos 80 plus two. siPrimaryIdx 0 names the list's only
            // index, and siNumCol 6 matches the column count.
            KITINVIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
            };
        }
    }
}
