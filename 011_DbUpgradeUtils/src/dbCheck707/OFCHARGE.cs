/*
 * Describes the OFCHARGE table as data: seven columns with record positions, a unique primary
 * index on the first column alone, and a header referring to both lists that GetTableDefn returns.
 * The column and index lists are built first because the header reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OFCHARGE
{
    public List<stHdrOO4Ocol> OFCHARGE_col { get; set; }
    public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; }
    public stHdrOO4Otbl OFCHARGE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return OFCHARGE_tab; }

    public OFCHARGE()
    {
        OFCHARGE_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol
{
// Three type 96 columns lead (lMaxLen 7, 31 and 31), then four type 2 columns of 8 each; Amount
// keeps that 8 even with lPrec 0.
siColId = 1, 
szName = "OfficeCharge", 
siType = 96, 
lPrec = 6, 
lBegPos = 0, 
lEndPos = 7, 
lMaxLen = 7, 
},
new stHdrOO4Ocol
{
siColId = 2, 
szName = "Description", 
siType = 96, 
lPrec = 30, 
lBegPos = 9, 
lEndPos = 40, 
lMaxLen = 31, 
},
new stHdrOO4Ocol
{
siColId = 3, 
szName = "PrintDescription", 
siType = 96, 
lPrec = 30, 
lBegPos = 42, 
lEndPos = 73, 
lMaxLen = 31, 
},
new stHdrOO4Ocol
{
siColId = 4, 
szName = "Amount", 
siType = 2, 
lPrec = 0, 
lBegPos = 75, 
lEndPos = 83, 
lMaxLen = 8, 
},
new stHdrOO4Ocol
{
siColId = 5, 
szName = "Inactive", 
siType = 2, 
lPrec = 5, 
lBegPos = 85, 
lEndPos = 93, 
lMaxLen = 8, 
},
new stHdrOO4Ocol
{
siColId = 6, 
szName = "IsPrepay", 
siType = 2, 
lPrec = 5, 
lBegPos = 95, 
lEndPos = 103, 
lMaxLen = 8, 
},
new stHdrOO4Ocol
{
siColId = 7, 
szName = "Taxable", 
siType = 2, 
lPrec = 5, 
lBegPos = 105, 
lEndPos = 113, 
lMaxLen = 8, 
},
        };
        OFCHARGE_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex
{
// lKeyLen 9 is column 1's lMaxLen of 7 plus 2.
szTableName = "OFCHARGE", 
siIdxId = 1, 
szName = "OFCHARGE_PRIMARY", 
siPrimary = 1, 
siUnique = 1, 
siFldsInKey = 1, 
lKeyLen = 9, 
siColIdxId = new short[] { 1 }, 
},
        };
        // lRecSize 115 is the last lEndPos of 113 plus 2.
        OFCHARGE_tab = new stHdrOO4Otbl
        {
            szTableName = "OFCHARGE",
            siNumCol = 7, 
            lRecSize = 115,
            lBufSize = 146, 
            pColumn = OFCHARGE_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = OFCHARGE_idx,
        };
    }
}
}
