/*
 * Builds a fixed description of the DEPLIMIT table when constructed: twelve column entries, one
 * unique primary index over five of them, and a header that ties the two lists together.
 * GetTableDefn hands out that header. The header shares the column and index List objects by
 * reference, so changing DEPLIMIT_col or DEPLIMIT_idx afterwards also changes what the header
 * points at. No other work happens; every value is a literal set once in the constructor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class DEPLIMIT
  {
    #region Properties
    public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
    public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
    public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

    /// <summary>
    /// Returns the header as currently stored in DEPLIMIT_tab, which the public setter can replace.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return DEPLIMIT_tab;
    }
    #endregion


    // Default Constructor
    public DEPLIMIT()
    {
      DEPLIMIT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
    		  // Offsets follow from the previous end plus 2, not from fixed steps. Category ends
    		  // at 37 (length 7), so Limit starts at 39, and later columns keep that odd start.
    		  // For the type 96 columns, lMaxLen is lPrec plus 1: Category 6 gives 7 and
    		  // Description 30 gives 31.
    		  siColId  = 1,
    		  szName   = "PolicyId",
    		  siType   = 2,
    		  lPrec    = 10,
    		  lBegPos  = 0,
    		  lEndPos  = 8,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 2,
    		  szName   = "Patient",
    		  siType   = 2,
    		  lPrec    = 10,
    		  lBegPos  = 10,
    		  lEndPos  = 18,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 3,
    		  szName   = "Id",
    		  siType   = 2,
    		  lPrec    = 10,
    		  lBegPos  = 20,
    		  lEndPos  = 28,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 4,
    		  szName   = "Category",
    		  siType   = 96,
    		  lPrec    = 6,
    		  lBegPos  = 30,
    		  lEndPos  = 37,
    		  lMaxLen  = 7,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 5,
    		  szName   = "Limit",
    		  siType   = 2,
    		  lPrec    = 0,
    		  lBegPos  = 39,
    		  lEndPos  = 47,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 6,
    		  szName   = "Description",
    		  siType   = 96,
    		  lPrec    = 30,
    		  lBegPos  = 49,
    		  lEndPos  = 80,
    		  lMaxLen  = 31,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 7,
    		  szName   = "LimitBalance",
    		  siType   = 2,
    		  lPrec    = 0,
    		  lBegPos  = 82,
    		  lEndPos  = 90,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 8,
    		  szName   = "Deduct",
    		  siType   = 2,
    		  lPrec    = 0,
    		  lBegPos  = 92,
    		  lEndPos  = 100,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 9,
    		  szName   = "DeductBalance",
    		  siType   = 2,
    		  lPrec    = 0,
    		  lBegPos  = 102,
    		  lEndPos  = 110,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 10,
    		  szName   = "ResetDate",
    		  siType   = 12,
    		  lPrec    = 1,
    		  lBegPos  = 112,
    		  lEndPos  = 120,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 11,
    		  szName   = "CoverageId",
    		  siType   = 2,
    		  lPrec    = 10,
    		  lBegPos  = 122,
    		  lEndPos  = 130,
    		  lMaxLen  = 8,
    		} ,
    		new stHdrOO4Ocol
        {
    		  siColId  = 12,
    		  szName   = "LimitOnPatient",
    		  siType   = 2,
    		  lPrec    = 5,
    		  lBegPos  = 132,
    		  lEndPos  = 140,
    		  lMaxLen  = 8,
    		} 
      };
      DEPLIMIT_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
    		  // The key lists its columns in the order 1, 2, 3, 4, 11, so CoverageId comes last
    		  // even though it sits near the end of the record. lKeyLen is the sum of the key
    		  // columns' lMaxLen plus 2 per column: 8 + 8 + 8 + 7 + 8 = 39, plus 10, gives 49.
    		  szTableName  = "DEPLIMIT",
    		  siIdxId      = 1,
    		  szName       = "DEPLIMIT_PRIMARY",
    		  siPrimary    = 1,
    		  siUnique     = 1,
    		  siFldsInKey  = 5,
    		  lKeyLen      = 49,
    		  siColIdxId   = new short[5] { 1, 2, 3, 4, 11, }
        }
      };
      // lRecSize is LimitOnPatient's lEndPos 140 plus 2, which gives 142. lBufSize is given
      // separately, since none of these definitions derive it from lRecSize by a fixed offset.
      DEPLIMIT_tab = new stHdrOO4Otbl
      {
        szTableName  = "DEPLIMIT",
        siNumCol     = 12,
        lRecSize     = 142,
        lBufSize     = 194,
        pColumn      = DEPLIMIT_col,
        siNumIdx     = 1,
        siPrimaryIdx = 0,
        pIndex       = DEPLIMIT_idx,
      };

    }
  }
}
