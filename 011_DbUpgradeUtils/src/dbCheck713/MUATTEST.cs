/*
 * Describes the MUATTEST table entirely as literals. The constructor fills seven column entries
 * and one primary-key index, then builds a table header from both lists, and GetTableDefn returns
 * that header. No count, offset or length is computed, so all of them have to be kept in step by
 * hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MUATTEST
    {
public List<stHdrOO4Ocol> MUATTEST_col { get; set; }

public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }

public stHdrOO4Otbl MUATTEST_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
return MUATTEST_tab;
}



public MUATTEST()

{
MUATTEST_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
// Each column runs from lBegPos to lBegPos + lMaxLen, and the next column starts two further on,
// so 0–8 is followed by 10. The last column ends at 68, which gives lRecSize 70.
siColId = 1,
szName = "User",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "Year",
siType = 2,
lPrec = 5,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "Measure",
siType = 2,
lPrec = 5,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "Core",
siType = 2,
lPrec = 5,
lBegPos = 30,
lEndPos = 38,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 5,
szName = "Attest",
siType = 2,
lPrec = 5,
lBegPos = 40,
lEndPos = 48,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 6,
szName = "Exclusion",
siType = 2,
lPrec = 5,
lBegPos = 50,
lEndPos = 58,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 7,
szName = "SubMeasure",
siType = 2,
lPrec = 5,
lBegPos = 60,
lEndPos = 68,
lMaxLen = 8
}
};
MUATTEST_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
// siColIdxId lists siColId values and leaves out 5 and 6. lKeyLen 50 is the five key columns at
// lMaxLen 8, plus 2 for each.
szTableName = "MUATTEST",
siIdxId = 1,
szName = "MUATTEST_PK",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 5,
lKeyLen = 50,
siColIdxId = new short[] {1,2,3,4,7}
}
};
// The header is built last because pColumn and pIndex read the list properties, and those are null
// until they are assigned above.
MUATTEST_tab = new stHdrOO4Otbl()
{
szTableName = "MUATTEST",
siNumCol = 7,
lRecSize = 70,
lBufSize = 106,
pColumn = MUATTEST_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = MUATTEST_idx
};
}
}
}
