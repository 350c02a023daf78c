/*
 * Defines the layout of the PROCTYPE table: three type 96 columns and a unique primary index on
 * Procedure and Service. GetTableDefn returns all of it through a single header object built last
 * in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public stHdrOO4Otbl PROCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE() 
        {
            // ServiceType, with lPrec 2, gets an lMaxLen of 3 and spans 19 to 22. Its end plus 2
            // gives the lRecSize of 24 in the header below.
            PROCTYPE_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol
{
    siColId =       1,
    szName =        "Procedure",
    siType =        96,
    lPrec =         7,
    lBegPos =       0,
    lEndPos =       8,
    lMaxLen =       8
},
new stHdrOO4Ocol
{
    siColId =       2,
    szName =        "Service",
    siType =        96,
    lPrec =         6,
    lBegPos =       10,
    lEndPos =       17,
    lMaxLen =       7
},
new stHdrOO4Ocol
{
    siColId =       3,
    szName =        "ServiceType",
    siType =        96,
    lPrec =         2,
    lBegPos =       19,
    lEndPos =       22,
    lMaxLen =       3
}
};
        
            // siColIdxId holds siColId values, not list positions, so { 1, 2 } names Procedure and
            // Service. lKeyLen 19 is (8 + 2) + (7 + 2).
            PROCTYPE_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex
{
    szTableName =       "PROCTYPE",
    siIdxId =       1,
    szName =        "PROCTYPE_PRIMARY",
    siPrimary =     1,
    siUnique =      1,
    siFldsInKey =       2,
    lKeyLen =       19,
    siColIdxId =        new short[]{ 1, 2 }
}
};
        
            // siNumCol and siNumIdx are literals that match the list counts of 3 and 1. Nothing
            // here recomputes them if a list changes.
            PROCTYPE_tab = new stHdrOO4Otbl
{
    szTableName =               "PROCTYPE",
    siNumCol =      3,
    lRecSize =      24,
    lBufSize =      30,
    pColumn =       PROCTYPE_col,
    siNumIdx =      1,
    siPrimaryIdx =      0,
    pIndex =        PROCTYPE_idx
};
        }

}

}
