/*
 * Describes the PTVTLERR table as data built in the constructor: six columns, two of them siType
 * 1, in a 1066-byte record, plus two indexes and a header holding both lists, which GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
  //-------------------------------------------------------------------------------------
  // Class declaration for 'PTVTLERR' database table
  //-------------------------------------------------------------------------------------
  public class PTVTLERR
  {
    //Column data
    public List<stHdrOO4Ocol> PTVTLERR_col { get; set; }    

    //Index data
    public List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }

    //Table data
    public stHdrOO4Otbl PTVTLERR_tab { get; set; }

    //Returns the table definition
    public stHdrOO4Otbl GetTableDefn()
      { return PTVTLERR_tab; }

    //Constructor
    public PTVTLERR()
      {
      //Column definitions
      PTVTLERR_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol {siColId = 1, szName = "PtVtlErr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = "ErrorCode", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21},
        new stHdrOO4Ocol {siColId = 5, szName = "ErrorText", siType = 1, lPrec = 1000, lBegPos = 53, lEndPos = 1054, lMaxLen = 1001},
        new stHdrOO4Ocol {siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1056, lEndPos = 1064, lMaxLen = 8}
        };

      //Index definitionss
      List<stHdrOO4Oindex> lst_idx = new List<stHdrOO4Oindex>();
      // The primary key is column 1, PtVtlErr, and this entry's zero-based position 0 is the
      // siPrimaryIdx given below.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLERR", siIdxId = 1, szName = "PTVTLERR_PRIMARY",               siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {1}});
      // Keys on column 2, PtVital, with siUnique 0, unlike the primary entry. siFldsInKey 1
      // matches the one-element array.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLERR", siIdxId = 2, szName = "PTVTLERR_PTVITALKEY",            siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {2}});
      // ErrorCode (lPrec 20, lMaxLen 21) spans 30 to 51, and ErrorText starts two bytes later at
      // 53 and runs 1001 bytes to 1054. Audit takes 1056 to 1064, so lRecSize is 1064 + 2 = 1066.
      // siNumCol 6 and siNumIdx 2 match the list counts.
      PTVTLERR_idx = lst_idx;

      //Table definition
      PTVTLERR_tab = new stHdrOO4Otbl {szTableName = "PTVTLERR", siNumCol = 6, lRecSize = 1066, lBufSize = 1082, pColumn = PTVTLERR_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTVTLERR_idx};
      }
    }
  }
