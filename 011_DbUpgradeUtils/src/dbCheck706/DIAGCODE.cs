/*
 * Describes the DIAGCODE table in its constructor: nine columns, a non-unique index on DiagCat, a
 * unique primary index on DiagCode, and a header linking both lists. GetTableDefn returns that
 * header. The primary index comes second, so siPrimaryIdx is 1. The header holds the same List
 * objects as the properties, so changes to either list show through the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DIAGCODE
  {
    #region Properties
    public List<stHdrOO4Ocol> DIAGCODE_col { get; set; }
    public List<stHdrOO4Oindex> DIAGCODE_idx { get; set; }
    public stHdrOO4Otbl DIAGCODE_tab { get; set; }

    /// <summary>
    /// Returns whatever DIAGCODE_tab currently holds.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DIAGCODE_tab;
    }
    #endregion


    // Default Constructor
    public DIAGCODE()
    {
      DIAGCODE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // Text columns have lMaxLen equal to lPrec plus 1: DiagCode 8 gives 9, and ShortDesc
    		  // 20 gives 21. Note is by far the largest column, with lPrec 4000 and lMaxLen 4001
    		  // spanning 149–4150, so it sets the size of the whole record.
    		  siColId  = 1,
    		  szName   = "DiagCode",
    		  siType   = 96,
    		  lPrec    = 8,
    		  lBegPos  = 0,
    		  lEndPos  = 9,
    		  lMaxLen  = 9,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 2,
    		  szName   = "DiagCat",
    		  siType   = 96,
    		  lPrec    = 6,
    		  lBegPos  = 11,
    		  lEndPos  = 18,
    		  lMaxLen  = 7,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "Description",
    		  siType   = 1,
    		  lPrec    = 60,
    		  lBegPos  = 20,
    		  lEndPos  = 81,
    		  lMaxLen  = 61,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 4,
    		  szName   = "Inactive",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 83,
    		  lEndPos  = 91,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 5,
    		  szName   = "DiagNo",
    		  siType   = 96,
    		  lPrec    = 10,
    		  lBegPos  = 93,
    		  lEndPos  = 104,
    		  lMaxLen  = 11,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 6,
    		  szName   = "ICDType",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 106,
    		  lEndPos  = 114,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 7,
    		  szName   = "ShortDesc",
    		  siType   = 1,
    		  lPrec    = 20,
    		  lBegPos  = 116,
    		  lEndPos  = 137,
    		  lMaxLen  = 21,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 8,
    		  szName   = "Rank",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 139,
    		  lEndPos  = 147,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 9,
    		  szName   = "Note",
    		  siType   = 1,
    		  lPrec    = 4000,
    		  lBegPos  = 149,
    		  lEndPos  = 4150,
    		  lMaxLen  = 4001,
    		} 
      };
      DIAGCODE_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // The first entry is a non-unique index on DiagCat, the second column (7 + 2 = 9).
    		  // The second entry is the primary key on DiagCode (9 + 2 = 11). siColIdxId values
    		  // are one-based column ids.
    		  szTableName  = "DIAGCODE",
    		  siIdxId      = 1,
    		  szName       = "DIAGCODE_DIAGCAT",
    		  siPrimary    = 0,
    		  siUnique     = 0,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 9,
    		  siColIdxId   = new short[1] { 2, }
        } ,
        new stHdrOO4Oindex
        {
    		  szTableName  = "DIAGCODE",
    		  siIdxId      = 2,
    		  szName       = "DIAGCODE_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 11,
    		  siColIdxId   = new short[1] { 1, }
        }
      };
      // lRecSize is Note's lEndPos 4150 plus 2, which gives 4152. siPrimaryIdx 1 selects the
      // second index entry, and siNumCol 9 and siNumIdx 2 equal the list counts.
      DIAGCODE_tab = new stHdrOO4Otbl
      {
        szTableName  = "DIAGCODE",
        siNumCol     = 9,
        lRecSize     = 4152,
        lBufSize     = 4182,
        pColumn      = DIAGCODE_col,
        siNumIdx     = 2,
        siPrimaryIdx = 1,
        pIndex       = DIAGCODE_idx,
      };

    }
  }
}
