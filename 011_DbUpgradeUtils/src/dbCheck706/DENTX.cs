/*
 * Builds a fixed description of the DENTX table in its constructor: five column entries, one
 * primary index over the first column, and a table header that points at both lists. Callers
 * create an instance and read the header through GetTableDefn. The header's pColumn and pIndex
 * hold the same List objects as DENTX_col and DENTX_idx, so edits made to either list later also
 * show through the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DENTX
  {
    #region Properties
    public List<stHdrOO4Ocol> DENTX_col { get; set; }
    public List<stHdrOO4Oindex> DENTX_idx { get; set; }
    public stHdrOO4Otbl DENTX_tab { get; set; }

    /// <summary>
    /// Returns the header built by the constructor. Because the property has a public setter, this
    /// returns whatever DENTX_tab was last set to, not always the original.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DENTX_tab;
    }
    #endregion


    // Default Constructor
    public DENTX()
    {
      DENTX_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // Each column occupies lBegPos to lEndPos, with lMaxLen equal to lEndPos minus
    		  // lBegPos, and the next column starts two past the previous end: Id spans 0–8 and
    		  // StartDtxCode starts at 10.
    		  siColId  = 1,
    		  szName   = "Id",
    		  siType   = 2,
    		  lPrec    = 10,
    		  lBegPos  = 0,
    		  lEndPos  = 8,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 2,
    		  szName   = "StartDtxCode",
    		  siType   = 96,
    		  lPrec    = 7,
    		  lBegPos  = 10,
    		  lEndPos  = 18,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "EndDtxCode",
    		  siType   = 96,
    		  lPrec    = 7,
    		  lBegPos  = 20,
    		  lEndPos  = 28,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 4,
    		  szName   = "Freq",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 30,
    		  lEndPos  = 38,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 5,
    		  szName   = "ConsultantType",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 40,
    		  lEndPos  = 48,
    		  lMaxLen  = 8,
    		} 
      };
      DENTX_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // lKeyLen is the key column's lMaxLen plus 2: Id is 8 long, giving 10. siColIdxId
    		  // holds one-based siColId values, not list positions.
    		  szTableName  = "DENTX",
    		  siIdxId      = 1,
    		  szName       = "DENTX_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 1,
    		  lKeyLen      = 10,
    		  siColIdxId   = new short[1] { 1, }
        }
      };
      // lRecSize is the last column's lEndPos plus 2 (48 + 2 = 50). siNumCol and siNumIdx equal
      // the list counts, 5 and 1.
      DENTX_tab = new stHdrOO4Otbl
      {
        szTableName  = "DENTX",
        siNumCol     = 5,
        lRecSize     = 50,
        lBufSize     = 66,
        pColumn      = DENTX_col,
        siNumIdx     = 1,
        siPrimaryIdx = 0,
        pIndex       = DENTX_idx,
      };

    }
  }
}
