/*
 * Describes the OBLOPT table as data: three columns with record positions, a unique primary index
 * on the first two, and a header built from both lists, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OBLOPT
{
    public List<stHdrOO4Ocol> OBLOPT_col { get; set; }
    public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }
    public stHdrOO4Otbl OBLOPT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return OBLOPT_tab; }

    public OBLOPT()
    {
        OBLOPT_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol
{
// Type 96 columns here have lMaxLen one above lPrec (Description: 50 gives 51), while the type 2
// column has 8.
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
szName = "Option", 
siType = 2, 
lPrec = 5, 
lBegPos = 9, 
lEndPos = 17, 
lMaxLen = 8, 
},
new stHdrOO4Ocol
{
siColId = 3, 
szName = "Description", 
siType = 96, 
lPrec = 50, 
lBegPos = 19, 
lEndPos = 70, 
lMaxLen = 51, 
},
        };
        OBLOPT_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex
{
// lKeyLen 19 is (7 + 2) + (8 + 2) for key columns 1 and 2.
szTableName = "OBLOPT", 
siIdxId = 1, 
szName = "OBLOPT_PRIMARY", 
siPrimary = 1, 
siUnique = 1, 
siFldsInKey = 2, 
lKeyLen = 19, 
siColIdxId = new short[] { 1, 2 }, 
},
        };
        OBLOPT_tab = new stHdrOO4Otbl
        {
            szTableName = "OBLOPT",
            siNumCol = 3, 
            lRecSize = 72,
            lBufSize = 82, 
            pColumn = OBLOPT_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = OBLOPT_idx,
        };
    }
}
}
