/*
 * Builds the LINKDEF layout in its constructor: four columns, a primary index on the first, and a
 * header over both lists that GetTableDefn returns. Offsets use the same end-to-end scheme with a
 * two-byte gap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex>  LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LINKDEF_tab;
        }

   public LINKDEF()
        {




            /****************LINKDEF_COL*************************/


LINKDEF_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // LinkDef is 8 bytes (0..8), Name takes 50+1 (10..61), Execute takes 4000+1 (63..4064), and
    // Order sits at 4066..4074. The wide Execute column pushes the record past 4000 bytes.
    siColId = 1,
    szName = "LinkDef",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = (long) (0+8),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 2,
    szName = "Name",
    siType = 1,
    lPrec = 50,
    lBegPos = (long) (0+8+2),
    lEndPos = (long) (61),
    lMaxLen = (long) (50 + 1)
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "Execute",
    siType = 1,
    lPrec = 4000,
    lBegPos = (long) (63),
    lEndPos = (long) (4064),
    lMaxLen = (long) (4000 + 1)
}, new stHdrOO4Ocol
{
    siColId = 4,
    szName = "Order",
    siType = 2,
    lPrec = 10,
    lBegPos = (long) (4066),
    lEndPos = (long) (4074),
    lMaxLen = 8
}};
            /****************LINKDEF_IDX*************************/
            LINKDEF_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // lKeyLen 10 is LinkDef's 8 bytes plus the 2-byte gap.
    szTableName = "LINKDEF",
    siIdxId = 1,
    szName = "LINKDEF_PRIMARY",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+8+2),
    siColIdxId = new[]{(short)1}
}};
// lRecSize 4076 is Order's end of 4074 plus 2. siNumCol, read from the list, is 4.
LINKDEF_tab = new stHdrOO4Otbl
    {
        szTableName = "LINKDEF",
        siNumCol = (short) LINKDEF_col.Count,
        lRecSize = (long) (4076),
        lBufSize = (long) (4082),
        pColumn = LINKDEF_col,
        siNumIdx = (short) LINKDEF_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LINKDEF_idx,
    };

}

}
}
