/*
 * Describes the OBLIGATE table as data: four columns placed by record position, one unique primary
 * index over three of them, and a header referring to both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OBLIGATE
{
    public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
    public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
    public stHdrOO4Otbl OBLIGATE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return OBLIGATE_tab; }

    public OBLIGATE()
    {
        OBLIGATE_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol
{
// Each column starts two past the previous lEndPos (7, then 9), and lMaxLen is lEndPos minus
// lBegPos.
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
szName = "Template", 
siType = 96, 
lPrec = 6, 
lBegPos = 9, 
lEndPos = 16, 
lMaxLen = 7, 
},
new stHdrOO4Ocol
{
siColId = 3, 
szName = "MinNumber", 
siType = 2, 
lPrec = 5, 
lBegPos = 18, 
lEndPos = 26, 
lMaxLen = 8, 
},
new stHdrOO4Ocol
{
siColId = 4, 
szName = "Option", 
siType = 2, 
lPrec = 5, 
lBegPos = 28, 
lEndPos = 36, 
lMaxLen = 8, 
},
        };
        OBLIGATE_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex
{
// Key columns go 1, 4, 2, in that order; lKeyLen 28 sums their lMaxLen values plus 2 each: 9 + 10
// + 9.
szTableName = "OBLIGATE", 
siIdxId = 1, 
szName = "OBLIGATE_PRIMARY", 
siPrimary = 1, 
siUnique = 1, 
siFldsInKey = 3, 
lKeyLen = 28, 
siColIdxId = new short[] { 1, 4, 2 }, 
},
        };
        // This is built after both lists because it reads them; lRecSize 38 is the last lEndPos of
        // 36 plus 2.
        OBLIGATE_tab = new stHdrOO4Otbl
        {
            szTableName = "OBLIGATE",
            siNumCol = 4, 
            lRecSize = 38,
            lBufSize = 50, 
            pColumn = OBLIGATE_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = OBLIGATE_idx,
        };
    }
}
}
