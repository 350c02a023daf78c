/*
 * Builds a fixed description of the DEPT table in its constructor: three columns, a unique primary
 * index on Department, and a header referencing both lists. GetTableDefn returns that header,
 * which shares the column and index List objects with the properties.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DEPT
  {
    #region Properties
    public List<stHdrOO4Ocol> DEPT_col { get; set; }
    public List<stHdrOO4Oindex> DEPT_idx { get; set; }
    public stHdrOO4Otbl DEPT_tab { get; set; }

    /// <summary>
    /// Returns whatever DEPT_tab currently holds.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DEPT_tab;
    }
    #endregion


    // Default Constructor
    public DEPT()
    {
      DEPT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // lMaxLen is lPrec plus 1 for the text columns here: Department 6 gives 7, and
    		  // Description 50 gives 51. Each column begins two past the previous one's end.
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
    		  szName   = "Description",
    		  siType   = 1,
    		  lPrec    = 50,
    		  lBegPos  = 9,
    		  lEndPos  = 60,
    		  lMaxLen  = 51,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "Inactive",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 62,
    		  lEndPos  = 70,
    		  lMaxLen  = 8,
    		} 
      };
      DEPT_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // Key length is Department's lMaxLen 7 plus 2, which gives 9.
    		  szTableName  = "DEPT",
    		  siIdxId      = 1,
    		  szName       = "DEPT_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 9,
    		  siColIdxId   = new short[1] { 1, }
        }
      };
      // lRecSize is Inactive's lEndPos 70 plus 2, which gives 72.
      DEPT_tab = new stHdrOO4Otbl
      {
        szTableName  = "DEPT",
        siNumCol     = 3,
        lRecSize     = 72,
        lBufSize     = 82,
        pColumn      = DEPT_col,
        siNumIdx     = 1,
        siPrimaryIdx = 0,
        pIndex       = DEPT_idx,
      };

    }
  }
}
