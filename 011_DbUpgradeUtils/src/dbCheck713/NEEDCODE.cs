/*
 * Describes the NEEDCODE table: two columns with siType 96, one with siType 2, and a primary key
 * on NeedCode, all returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class NEEDCODE
    {
public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }

public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }

public stHdrOO4Otbl NEEDCODE_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
return NEEDCODE_tab;
}



public NEEDCODE()

{
NEEDCODE_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
// NeedCode spans 0–7 with lMaxLen 7, so Description starts at 9 and ends at 40. Inactive runs
// 42–50, which gives lRecSize 52.
siColId = 1,
szName = "NeedCode",
siType = 96,
lPrec = 6,
lBegPos = 0,
lEndPos = 7,
lMaxLen = 7
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "Description",
siType = 96,
lPrec = 30,
lBegPos = 9,
lEndPos = 40,
lMaxLen = 31
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "Inactive",
siType = 2,
lPrec = 5,
lBegPos = 42,
lEndPos = 50,
lMaxLen = 8
}
};
NEEDCODE_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
// lKeyLen 9 is NeedCode's lMaxLen of 7 plus 2.
szTableName = "NEEDCODE",
siIdxId = 1,
szName = "NEEDCODE_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] {1}
}
};
NEEDCODE_tab = new stHdrOO4Otbl()
{
szTableName = "NEEDCODE",
siNumCol = 3,
lRecSize = 52,
lBufSize = 58,
pColumn = NEEDCODE_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = NEEDCODE_idx
};
}
}
}
