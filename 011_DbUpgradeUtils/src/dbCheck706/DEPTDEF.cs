/*
 * Describes the DEPTDEF table, built entirely in the constructor: five columns, one unique primary
 * index spanning the first four, and a header that references both lists. GetTableDefn returns
 * that header. Because the header holds the same List objects as DEPTDEF_col and DEPTDEF_idx,
 * later changes to those lists are seen through it.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DEPTDEF
  {
    #region Properties
    public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
    public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }
    public stHdrOO4Otbl DEPTDEF_tab { get; set; }

    /// <summary>
    /// Returns the current DEPTDEF_tab value, which the public setter can replace.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DEPTDEF_tab;
    }
    #endregion


    // Default Constructor
    public DEPTDEF()
    {
      DEPTDEF_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // Columns sit back to back with a two-position gap: Department ends at 7 and Type
    		  // starts at 9. Criteria1 and Criteria2 have lPrec 15 and lMaxLen 16.
    		  siColId  = 1,
    		  szName   = "Department",
    		  siType   = 96,
    		  lPrec    = 6,
    		  lBegPos  = 0,
    		  lEndPos  = 7,
    		  lMaxLen  = 7,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 2,
    		  szName   = "Type",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 9,
    		  lEndPos  = 17,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "Condition",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 19,
    		  lEndPos  = 27,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 4,
    		  szName   = "Criteria1",
    		  siType   = 1,
    		  lPrec    = 15,
    		  lBegPos  = 29,
    		  lEndPos  = 45,
    		  lMaxLen  = 16,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 5,
    		  szName   = "Criteria2",
    		  siType   = 1,
    		  lPrec    = 15,
    		  lBegPos  = 47,
    		  lEndPos  = 63,
    		  lMaxLen  = 16,
    		} 
      };
      DEPTDEF_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // The key covers columns 1 to 4, so Criteria2 is the only column left out. lKeyLen
    		  // is 7 + 8 + 8 + 16 = 39, plus 2 for each of the four columns, which gives 47.
    		  szTableName  = "DEPTDEF",
    		  siIdxId      = 1,
    		  szName       = "DEPTDEF_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 4,
    		  lKeyLen      = 47,
    		  siColIdxId   = new short[4] { 1, 2, 3, 4, }
        }
      };
      // lRecSize is Criteria2's lEndPos 63 plus 2, which gives 65. siNumCol 5 and siNumIdx 1 equal
      // the list counts.
      DEPTDEF_tab = new stHdrOO4Otbl
      {
        szTableName  = "DEPTDEF",
        siNumCol     = 5,
        lRecSize     = 65,
        lBufSize     = 82,
        pColumn      = DEPTDEF_col,
        siNumIdx     = 1,
        siPrimaryIdx = 0,
        pIndex       = DEPTDEF_idx,
      };

    }
  }
}
