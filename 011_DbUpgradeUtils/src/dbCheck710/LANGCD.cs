/*
 * Builds a fixed in-memory layout of the LANGCD table in its constructor: six column definitions,
 * one primary index and a table header that points at both lists. Columns sit end to end. Each one
 * spans lMaxLen bytes from lBegPos to lEndPos, and the next starts two bytes later. GetTableDefn
 * hands out the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        public List<stHdrOO4Oindex>  LANGCD_idx { get; set; }
        public stHdrOO4Otbl LANGCD_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LANGCD_tab;
        }

   public LANGCD()
        {




            /****************LANGCD_COL*************************/


LANGCD_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // LangCd takes lPrec+1 = 7 bytes, from 0 to 7, so Description starts at 7+2 = 9 and ends at
    // 9+31 = 40. ISOCode follows the same lPrec+1 rule. The siType 2 columns take 8 bytes whatever
    // their lPrec.
    siColId = 1,
    szName = "LangCd",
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
    szName = "ISOCode",
    siType = 96,
    lPrec = 3,
    lBegPos = (long) (42),
    lEndPos = (long) (46),
    lMaxLen = (long) (3 + 1)
}, new stHdrOO4Ocol
{
    siColId = 4,
    szName = "IsDeclined",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (48),
    lEndPos = (long) (56),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 5,
    szName = "Default",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (58),
    lEndPos = (long) (66),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 6,
    szName = "Inactive",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (68),
    lEndPos = (long) (76),
    lMaxLen = 8
}};
            /****************LANGCD_IDX*************************/
            LANGCD_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // lKeyLen 9 is LangCd's 7 bytes plus the 2-byte gap. siColIdxId holds siColId values, so {1}
    // selects LangCd.
    szTableName = "LANGCD",
    siIdxId = 1,
    szName = "LANGCD_PRIMARY",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+7+2),
    siColIdxId = new[]{(short)1}
}};
// lRecSize 78 is Inactive's end of 76 plus the gap. pColumn and pIndex refer to the same list
// objects as the properties above, so edits to those lists show through the header.
LANGCD_tab = new stHdrOO4Otbl
    {
        szTableName = "LANGCD",
        siNumCol = (short) LANGCD_col.Count,
        lRecSize = (long) (78),
        lBufSize = (long) (98),
        pColumn = LANGCD_col,
        siNumIdx = (short) LANGCD_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LANGCD_idx,
    };

}

}
}
