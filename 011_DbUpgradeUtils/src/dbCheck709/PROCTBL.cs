/*
 * Defines the three-column PROCTBL table with a unique primary key on one column. GetTableDefn
 * returns the header, whose pColumn and pIndex refer to the same lists stored in PROCTBL_col and
 * PROCTBL_idx.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public stHdrOO4Otbl PROCTBL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        public PROCTBL() 
        {
            // For type 96 columns, lMaxLen is lPrec + 1, so Description with lPrec 30 takes 31
            // bytes, from 10 to 41. Type 2 columns take 8 bytes whatever lPrec says, as Order does
            // with lPrec 5.
            PROCTBL_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol
{
    siColId =       1,
    szName =        "ProcTbl",
    siType =        2,
    lPrec =         10,
    lBegPos =       0,
    lEndPos =       8,
    lMaxLen =       8
},
new stHdrOO4Ocol
{
    siColId =       2,
    szName =        "Description",
    siType =        96,
    lPrec =         30,
    lBegPos =       10,
    lEndPos =       41,
    lMaxLen =       31
},
new stHdrOO4Ocol
{
    siColId =       3,
    szName =        "Order",
    siType =        2,
    lPrec =         5,
    lBegPos =       43,
    lEndPos =       51,
    lMaxLen =       8
}
};
        
            // lKeyLen 10 is ProcTbl's lMaxLen of 8 plus 2.
            PROCTBL_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex
{
    szTableName =       "PROCTBL",
    siIdxId =       1,
    szName =        "PROCTBL_PRIMARY",
    siPrimary =     1,
    siUnique =      1,
    siFldsInKey =       1,
    lKeyLen =       10,
    siColIdxId =        new short[]{ 1 }
}
};
        
            // siPrimaryIdx 0 is the zero-based position of the primary entry in pIndex, while that
            // entry's siIdxId counts from 1. lRecSize 53 is Order's lEndPos of 51 plus 2.
            PROCTBL_tab = new stHdrOO4Otbl
{
    szTableName =               "PROCTBL",
    siNumCol =      3,
    lRecSize =      53,
    lBufSize =      58,
    pColumn =       PROCTBL_col,
    siNumIdx =      1,
    siPrimaryIdx =      0,
    pIndex =        PROCTBL_idx
};
        }

}

}
