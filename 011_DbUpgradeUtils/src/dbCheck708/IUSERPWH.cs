/*
 * Describes the stored layout of the IUSERPWH table as literal values. The constructor first fills
 * a column list with byte offsets and lengths. It then builds an index list that names columns by
 * their siColId. Last it builds a table header that holds both lists together with the record and
 * buffer sizes. GetTableDefn returns that header as built.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


namespace DbUpgradeUtils.dbCheck708
{
    public class IUSERPWH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

        public IUSERPWH()  // Constructor
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen equals lEndPos
            // minus lBegPos. For example, Password spans 20 to 276, so lMaxLen is 256 and
            // PasswordSetDate starts at 278.
            IUSERPWH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 1,
szName = "iUserPwhId",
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
szName = "iUser",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 3,
szName = "Password",
siType = 1,
lPrec = 255,
lBegPos = 20,
lEndPos = 276,
lMaxLen = 256
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 4,
szName = "PasswordSetDate",
siType = 12,
lPrec = 1,
lBegPos = 278,
lEndPos = 286,
lMaxLen = 8
}
,
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
{
siColId = 5,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 288,
lEndPos = 296,
lMaxLen = 8
},
};

            IUSERPWH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
{
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
// lKeyLen adds two to the lMaxLen of each key column: iUserPwhId has lMaxLen 8, giving 10.
szTableName = "IUSERPWH",
siIdxId = 1,
szName = "IUSERPWH_PK",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] {1}
},
};

            // This is built after the lists because pColumn and pIndex take those list instances,
            // which are null before they are assigned. lRecSize 298 is Type's lEndPos 296 plus
            // two.
            IUSERPWH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }
    }
}
