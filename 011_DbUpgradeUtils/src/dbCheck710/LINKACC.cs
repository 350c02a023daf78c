/*
 * Lays out LINKACC in its constructor as three 8-byte columns and one primary index whose key
 * spans the first two. A header wraps both lists, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex>  LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LINKACC_tab;
        }

   public LINKACC()
        {




            /****************LINKACC_COL*************************/


LINKACC_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // The three columns sit at 0..8, 10..18 and 20..28, each 8 bytes with a 2-byte gap.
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
    szName = "SLevel",
    siType = 2,
    lPrec = 10,
    lBegPos = (long) (0+8+2),
    lEndPos = (long) (18),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "Access",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (20),
    lEndPos = (long) (28),
    lMaxLen = 8
}};
            /****************LINKACC_IDX*************************/
            LINKACC_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // Composite key: siFldsInKey 2 and siColIdxId {1,2} name LinkDef and SLevel. lKeyLen adds each
    // column's 8 bytes plus 2, giving 20.
    szTableName = "LINKACC",
    siIdxId = 1,
    szName = "LINKACC_PRIMARY",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (2),
    lKeyLen = (long) (0+8+2+8+2),
    siColIdxId = new[]{(short)1,(short)2}
}};
// The sum 0+8+10+2+2+8 evaluates to 30. That is Access's end of 28 plus the 2-byte gap, the same
// rule the other tables follow.
LINKACC_tab = new stHdrOO4Otbl
    {
        szTableName = "LINKACC",
        siNumCol = (short) LINKACC_col.Count,
        lRecSize = (long) ( 0+8+10+2+2+8),
        lBufSize = (long) (42),
        pColumn = LINKACC_col,
        siNumIdx = (short) LINKACC_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LINKACC_idx,
    };

}

}
}
