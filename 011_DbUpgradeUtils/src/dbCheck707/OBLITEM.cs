/*
 * Describes the OBLITEM table as data: three columns with record positions, a unique primary index
 * over all three, and a header tied to both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OBLITEM
{
    public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
    public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
    public stHdrOO4Otbl OBLITEM_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return OBLITEM_tab; }

    public OBLITEM()
    {
        OBLITEM_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol
{
siColId = 1, 
szName = "CompLevel", 
siType = 96, 
lPrec = 6, 
lBegPos = 0, 
lEndPos = 7, 
lMaxLen = 7, 
},
new stHdrOO4Ocol
{
siColId = 2, 
szName = "PriorLevel", 
siType = 96, 
lPrec = 6, 
lBegPos = 9, 
lEndPos = 16, 
lMaxLen = 7, 
},
new stHdrOO4Ocol
{
siColId = 3, 
szName = "Option", 
siType = 2, 
lPrec = 5, 
lBegPos = 18, 
lEndPos = 26, 
lMaxLen = 8, 
},
        };
        OBLITEM_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex
{
// The key order is column 1, then 3, then 2, giving lKeyLen 28 = 9 + 10 + 9 (each lMaxLen plus 2).
szTableName = "OBLITEM", 
siIdxId = 1, 
szName = "OBLITEM_PRIMARY", 
siPrimary = 1, 
siUnique = 1, 
siFldsInKey = 3, 
lKeyLen = 28, 
siColIdxId = new short[] { 1, 3, 2 }, 
},
        };
        // This reads OBLITEM_col and OBLITEM_idx, so it must come after them; any earlier, both
        // would still be null.
        OBLITEM_tab = new stHdrOO4Otbl
        {
            szTableName = "OBLITEM",
            siNumCol = 3, 
            lRecSize = 28,
            lBufSize = 34, 
            pColumn = OBLITEM_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = OBLITEM_idx,
        };
    }
}
}
