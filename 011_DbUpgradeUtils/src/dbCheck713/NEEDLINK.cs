/*
 * Holds the NEEDLINK table layout: five columns, a primary key on NeedLink, and a header that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class NEEDLINK
    {
public List<stHdrOO4Ocol> NEEDLINK_col { get; set; }

public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; }

public stHdrOO4Otbl NEEDLINK_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
return NEEDLINK_tab;
}



public NEEDLINK()

{
NEEDLINK_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
// The widths vary: 0–8, 10–17, 19–27, 29–37 and 39–47. Each column begins two after the previous
// lEndPos, and MinCount's end of 47 plus 2 gives lRecSize 49.
siColId = 1,
szName = "NeedLink",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "NeedCode",
siType = 96,
lPrec = 6,
lBegPos = 10,
lEndPos = 17,
lMaxLen = 7
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "From",
siType = 96,
lPrec = 7,
lBegPos = 19,
lEndPos = 27,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "To",
siType = 96,
lPrec = 7,
lBegPos = 29,
lEndPos = 37,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 5,
szName = "MinCount",
siType = 2,
lPrec = 5,
lBegPos = 39,
lEndPos = 47,
lMaxLen = 8
}
};
NEEDLINK_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
// lKeyLen 10 covers column 1 (lMaxLen 8) plus 2. siNumCol 5 below has to match the five entries.
szTableName = "NEEDLINK",
siIdxId = 1,
szName = "NEEDLINK_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] {1}
}
};
NEEDLINK_tab = new stHdrOO4Otbl()
{
szTableName = "NEEDLINK",
siNumCol = 5,
lRecSize = 49,
lBufSize = 58,
pColumn = NEEDLINK_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = NEEDLINK_idx
};
}
}
}
