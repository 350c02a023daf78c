/*
 * Describes the OCCUPATE table as data: a single column of lMaxLen 31 that is also the whole
 * unique primary key, with a header over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OCCUPATE
{
    public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
    public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
    public stHdrOO4Otbl OCCUPATE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return OCCUPATE_tab; }

    public OCCUPATE()
    {
        OCCUPATE_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol
{
// lMaxLen 31 is lPrec 30 plus 1, and also lEndPos minus lBegPos.
siColId = 1, 
szName = "Occupation", 
siType = 96, 
lPrec = 30, 
lBegPos = 0, 
lEndPos = 31, 
lMaxLen = 31, 
},
        };
        OCCUPATE_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex
{
// lKeyLen and the header's lRecSize are both 33, the lMaxLen of 31 plus 2, since the key's one
// column is the table's only column.
szTableName = "OCCUPATE", 
siIdxId = 1, 
szName = "OCCUPATE_PRIMARY", 
siPrimary = 1, 
siUnique = 1, 
siFldsInKey = 1, 
lKeyLen = 33, 
siColIdxId = new short[] { 1 }, 
},
        };
        OCCUPATE_tab = new stHdrOO4Otbl
        {
            szTableName = "OCCUPATE",
            siNumCol = 1, 
            lRecSize = 33,
            lBufSize = 34, 
            pColumn = OCCUPATE_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = OCCUPATE_idx,
        };
    }
}
}
