/*
 * Describes the LBLSETUP table as eighteen column definitions, one single-column primary index and
 * a table header that refers to both lists. The constructor fills all three in, and GetTableDefn
 * returns the header. Offsets are laid end to end with a two-byte gap after each column, so each
 * lBegPos is the previous lEndPos plus 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LBLSETUP
    {
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex>  LBLSETUP_idx { get; set; }
        /// <summary>
        /// Set once by the constructor. The public setter lets a caller replace it, and
        /// GetTableDefn then returns the replacement.
        /// </summary>
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LBLSETUP_tab;
        }

   /// <summary>
   /// The header is built last because it reads LBLSETUP_col.Count and LBLSETUP_idx.Count. Building
   /// it before the lists are assigned would dereference null.
   /// </summary>
   public LBLSETUP()
        {




            /****************LBLSETUP_COL*************************/


LBLSETUP_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // The first column is 8 bytes (0 to 8), as is every siType 2 column here. The only siType 96
    // column, Description, takes lPrec+1 = 51 bytes, from 10 to 61. Each of the sixteen columns
    // after it then advances by 10 (8 bytes plus the gap): 63..71, 73..81, and so on up to
    // 213..221.
    siColId = 1,
    szName = "LBLSETUP_AutoDec",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = (long) (0+8),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 2,
    szName = "LBLSETUP_Description",
    siType = 96,
    lPrec = 50,
    lBegPos = (long) (0+8+2),
    lEndPos = (long) (61),
    lMaxLen = (long) (50 + 1)
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "LBLSETUP_Flags",
    siType = 2,
    lPrec = 10,
    lBegPos = (long) (63),
    lEndPos = (long) (71),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 4,
    szName = "LBLSETUP_TopMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (73),
    lEndPos = (long) (81),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 5,
    szName = "LBLSETUP_BtmMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (83),
    lEndPos = (long) (91),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 6,
    szName = "LBLSETUP_LftMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (93),
    lEndPos = (long) (101),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 7,
    szName = "LBLSETUP_RghtMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (103),
    lEndPos = (long) (111),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 8,
    szName = "LBLSETUP_HrzMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (113),
    lEndPos = (long) (121),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 9,
    szName = "LBLSETUP_VerMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (123),
    lEndPos = (long) (131),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 10,
    szName = "LBLSETUP_Width",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (133),
    lEndPos = (long) (141),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 11,
    szName = "LBLSETUP_Height",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (143),
    lEndPos = (long) (151),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 12,
    szName = "LBLSETUP_Row",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (153),
    lEndPos = (long) (161),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 13,
    szName = "LBLSETUP_Col",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (163),
    lEndPos = (long) (171),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 14,
    szName = "LBLSETUP_TopInnerMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (173),
    lEndPos = (long) (181),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 15,
    szName = "LBLSETUP_BtmInnerMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (183),
    lEndPos = (long) (191),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 16,
    szName = "LBLSETUP_LftInnerMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (193),
    lEndPos = (long) (201),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 17,
    szName = "LBLSETUP_RghtInnerMgn",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (203),
    lEndPos = (long) (211),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 18,
    szName = "LBLSETUP_Landscape",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (213),
    lEndPos = (long) (221),
    lMaxLen = 8
}};
            /****************LBLSETUP_IDX*************************/
            LBLSETUP_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // The single-column key is LBLSETUP_AutoDec, so lKeyLen is its 8 bytes plus the 2-byte gap,
    // which gives 10.
    szTableName = "LBLSETUP",
    siIdxId = 1,
    szName = "LBLSETUP_PrimaryIndex",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+8+2),
    siColIdxId = new[]{(short)1}
}};
// lRecSize 223 is Landscape's end of 221 plus 2. siPrimaryIdx 0 matches LBLSETUP_PrimaryIndex's
// position in the list, not its siIdxId of 1. siNumCol is read from the list count once here, so
// columns added later leave it at 18.
LBLSETUP_tab = new stHdrOO4Otbl
    {
        szTableName = "LBLSETUP",
        siNumCol = (short) LBLSETUP_col.Count,
        lRecSize = (long) (223),
        lBufSize = (long) (322),
        pColumn = LBLSETUP_col,
        siNumIdx = (short) LBLSETUP_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LBLSETUP_idx,
    };

}

}
}
