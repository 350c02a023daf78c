/*
 * Builds the LCSTATUS table layout in its constructor: three columns, one primary index on the
 * first, and a header over both lists that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex>  LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LCSTATUS_tab;
        }

   public LCSTATUS()
        {




            /****************LCSTATUS_COL*************************/


LCSTATUS_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // Code takes 6+1 = 7 bytes (0..7), Description takes 30+1 = 31 (9..40), and the siType 2
    // Inactive column takes 8 (42..50). A two-byte gap separates each column from the next.
    siColId = 1,
    szName = "Code",
    siType = 96,
    lPrec = 6,
    lBegPos = 0,
    lEndPos = (long) (7),
    lMaxLen = (long) (6 + 1)
}, new stHdrOO4Ocol
{
    siColId = 2,
    szName = "Description",
    siType = 1,
    lPrec = 30,
    lBegPos = (long) (0+7+2),
    lEndPos = (long) (40),
    lMaxLen = (long) (30 + 1)
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "Inactive",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (42),
    lEndPos = (long) (50),
    lMaxLen = 8
}};
            /****************LCSTATUS_IDX*************************/
            LCSTATUS_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // lKeyLen 0+7+2 = 9 follows Code's 7 bytes plus the gap.
    szTableName = "LCSTATUS",
    siIdxId = 1,
    szName = "LCSTATUS_PRIMARY",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+7+2),
    siColIdxId = new[]{(short)1}
}};
// lRecSize 52 is Inactive's end of 50 plus 2. lBufSize 58 is a literal, not computed from the
// columns.
LCSTATUS_tab = new stHdrOO4Otbl
    {
        szTableName = "LCSTATUS",
        siNumCol = (short) LCSTATUS_col.Count,
        lRecSize = (long) (52),
        lBufSize = (long) (58),
        pColumn = LCSTATUS_col,
        siNumIdx = (short) LCSTATUS_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LCSTATUS_idx,
    };

}

}
}
