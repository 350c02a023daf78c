/*
 * Describes the DIAGCAT table in its constructor: five columns, a non-unique index on Parent, a
 * unique primary index on DiagCat, and a header that references both lists. GetTableDefn returns
 * that header. The primary index is second in the list, so the header's siPrimaryIdx is 1 rather
 * than 0. The header shares the column and index List objects with the properties, so changing one
 * list changes the other.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DIAGCAT
  {
    #region Properties
    public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
    public List<stHdrOO4Oindex> DIAGCAT_idx { get; set; }
    public stHdrOO4Otbl DIAGCAT_tab { get; set; }

    /// <summary>
    /// Returns the header currently stored in DIAGCAT_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DIAGCAT_tab;
    }
    #endregion


    // Default Constructor
    public DIAGCAT()
    {
      DIAGCAT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // DiagCat and Parent have the same lPrec 6 and lMaxLen 7. Each later column begins
    		  // two past the previous end, so Order starts at 18.
    		  siColId  = 1,
    		  szName   = "DiagCat",
    		  siType   = 96,
    		  lPrec    = 6,
    		  lBegPos  = 0,
    		  lEndPos  = 7,
    		  lMaxLen  = 7,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 2,
    		  szName   = "Parent",
    		  siType   = 96,
    		  lPrec    = 6,
    		  lBegPos  = 9,
    		  lEndPos  = 16,
    		  lMaxLen  = 7,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "Order",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 18,
    		  lEndPos  = 26,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 4,
    		  szName   = "Description",
    		  siType   = 1,
    		  lPrec    = 30,
    		  lBegPos  = 28,
    		  lEndPos  = 59,
    		  lMaxLen  = 31,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 5,
    		  szName   = "Inactive",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 61,
    		  lEndPos  = 69,
    		  lMaxLen  = 8,
    		} 
      };
      DIAGCAT_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // The Parent index is listed first and is neither primary nor unique, so duplicate
    		  // Parent values are allowed. Its lKeyLen is 7 + 2, which gives 9. The DiagCat
    		  // primary key also gives 9.
    		  szTableName  = "DIAGCAT",
    		  siIdxId      = 1,
    		  szName       = "DIAGCAT_PARENT",
    		  siPrimary    = 0,
    		  siUnique     = 0,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 9,
    		  siColIdxId   = new short[1] { 2, }
        } ,
        new stHdrOO4Oindex
        {
    		  szTableName  = "DIAGCAT",
    		  siIdxId      = 2,
    		  szName       = "DIAGCAT_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 9,
    		  siColIdxId   = new short[1] { 1, }
        }
      };
      // siPrimaryIdx 1 is the zero-based position of DIAGCAT_PRIMARY in pIndex. lRecSize is
      // Inactive's lEndPos 69 plus 2, which gives 71.
      DIAGCAT_tab = new stHdrOO4Otbl
      {
        szTableName  = "DIAGCAT",
        siNumCol     = 5,
        lRecSize     = 71,
        lBufSize     = 82,
        pColumn      = DIAGCAT_col,
        siNumIdx     = 2,
        siPrimaryIdx = 1,
        pIndex       = DIAGCAT_idx,
      };

    }
  }
}
