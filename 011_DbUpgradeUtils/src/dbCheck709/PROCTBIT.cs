/*
 * Builds the in-memory definition of the PROCTBIT table: four fixed-width columns, one unique
 * primary index over two of them, and a header that links both lists. The constructor fills the
 * column and index lists before the header, because the header captures whichever list objects the
 * properties hold at that moment.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        public stHdrOO4Otbl PROCTBIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        public PROCTBIT() 
        {
            // Columns sit back to back with a 2-byte gap. For example, ProcFrom starts at 20, two
            // past Item's end of 18, and ends at 20 + 8 = 28.
            PROCTBIT_col = new List<stHdrOO4Ocol>()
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
    szName =        "Item",
    siType =        2,
    lPrec =         10,
    lBegPos =       10,
    lEndPos =       18,
    lMaxLen =       8
},
new stHdrOO4Ocol
{
    siColId =       3,
    szName =        "ProcFrom",
    siType =        96,
    lPrec =         7,
    lBegPos =       20,
    lEndPos =       28,
    lMaxLen =       8
},
new stHdrOO4Ocol
{
    siColId =       4,
    szName =        "ProcTo",
    siType =        96,
    lPrec =         7,
    lBegPos =       30,
    lEndPos =       38,
    lMaxLen =       8
}
};
        
            // lKeyLen adds lMaxLen + 2 for each key column, giving (8 + 2) + (8 + 2) = 20.
            PROCTBIT_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex
{
    szTableName =       "PROCTBIT",
    siIdxId =       1,
    szName =        "PROCTBIT_PRIMARY",
    siPrimary =     1,
    siUnique =      1,
    siFldsInKey =       2,
    lKeyLen =       20,
    siColIdxId =        new short[] { 1, 2 }
}
};
        
            // lRecSize 40 is the last column's lEndPos of 38 plus 2.
            PROCTBIT_tab = new stHdrOO4Otbl
{
    szTableName =               "PROCTBIT",
    siNumCol =      4,
    lRecSize =      40,
    lBufSize =      50,
    pColumn =       PROCTBIT_col,
    siNumIdx =      1,
    siPrimaryIdx =      0,
    pIndex =        PROCTBIT_idx
};
    }

}
}
