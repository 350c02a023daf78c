/*
 * Describes LETTERS as five columns and two indexes, built by the constructor and wrapped in a
 * header that GetTableDefn returns. Alongside the unique primary index on the first column there
 * is a non-unique index on the second, so siNumIdx comes out as 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex>  LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LETTERS_tab;
        }

   public LETTERS()
        {




            /****************LETTERS_COL*************************/


LETTERS_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // AutoDec (0..8) and Type (10..18) are 8-byte siType 2 columns, Description takes 50+1 bytes
    // (20..71), and Flags sits at 73..81. The siType 113 DATA column has lPrec 1 but a fixed
    // lMaxLen of 484, so it spans 83..567.
    siColId = 1,
    szName = "LETTERS_AutoDec",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = (long) (0+8),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 2,
    szName = "LETTERS_Type",
    siType = 2,
    lPrec = 10,
    lBegPos = (long) (0+8+2),
    lEndPos = (long) (18),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "LETTERS_Description",
    siType = 96,
    lPrec = 50,
    lBegPos = (long) (20),
    lEndPos = (long) (71),
    lMaxLen = (long) (50 + 1)
}, new stHdrOO4Ocol
{
    siColId = 4,
    szName = "LETTERS_Flags",
    siType = 2,
    lPrec = 10,
    lBegPos = (long) (73),
    lEndPos = (long) (81),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 5,
    szName = "LETTERS_DATA",
    siType = 113,
    lPrec = 1,
    lBegPos = (long) (83),
    lEndPos = (long) (567),
    lMaxLen = 484
}};
            /****************LETTERS_IDX*************************/
            LETTERS_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // Both keys are one 8-byte column, so each lKeyLen is 8+2 = 10. They differ only in siColIdxId
    // ({1} against {2}) and in siPrimary and siUnique.
    szTableName = "LETTERS",
    siIdxId = 1,
    szName = "LETTERS_PrimaryIndex",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+8+2),
    siColIdxId = new[]{(short)1}
}, new stHdrOO4Oindex
{
    szTableName = "LETTERS",
    siIdxId = 2,
    szName = "LETTERS_Type",
    siPrimary = (short) (0),
    siUnique = (short) (0),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+8+2),
    siColIdxId = new[]{(short)2}
}};
// lRecSize 569 is DATA's end of 567 plus 2. siPrimaryIdx 0 matches LETTERS_PrimaryIndex's position
// in the list.
LETTERS_tab = new stHdrOO4Otbl
    {
        szTableName = "LETTERS",
        siNumCol = (short) LETTERS_col.Count,
        lRecSize = (long) (569),
        lBufSize = (long) (590),
        pColumn = LETTERS_col,
        siNumIdx = (short) LETTERS_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LETTERS_idx,
    };

}

}
}
