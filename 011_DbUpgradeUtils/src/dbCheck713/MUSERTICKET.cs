/*
 * Defines the MUSERTICKET table as constants: three columns, a primary key on Id, and the header
 * that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MUSERTICKET
    {
public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; }

public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; }

public stHdrOO4Otbl MUSERTICKET_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
return MUSERTICKET_tab;
}



public MUSERTICKET()

{
MUSERTICKET_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
// Three columns of width 8 start at 0, 10 and 20. Date ends at 28, so lRecSize is 30.
siColId = 1,
szName = "Id",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "User",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "Date",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
}
};
MUSERTICKET_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
// Only column 1 is in the key; lKeyLen 10 = lMaxLen 8 + 2.
szTableName = "MUSERTICKET",
siIdxId = 1,
szName = "MUSERTICKET_PK",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] {1}
}
};
MUSERTICKET_tab = new stHdrOO4Otbl()
{
szTableName = "MUSERTICKET",
siNumCol = 3,
lRecSize = 30,
lBufSize = 42,
pColumn = MUSERTICKET_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = MUSERTICKET_idx
};
}
}
}
