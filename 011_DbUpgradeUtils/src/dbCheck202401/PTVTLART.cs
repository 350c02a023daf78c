/*
 * Describes the PTVTLART table as data built in the constructor: five columns in a 1043-byte
 * record, two indexes, and a header holding both lists, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
  //-------------------------------------------------------------------------------------
  // Class declaration for 'PTVTLART' database table
  //-------------------------------------------------------------------------------------
  public class PTVTLART
  {
    //Column data
    public List<stHdrOO4Ocol> PTVTLART_col { get; set; }    

    //Index data
    public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }

    //Table data
    public stHdrOO4Otbl PTVTLART_tab { get; set; }

    //Returns the table definition
    public stHdrOO4Otbl GetTableDefn()
      { return PTVTLART_tab; }

    //Constructor
    public PTVTLART()
      {
      //Column definitions
      PTVTLART_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol {siColId = 1, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001},
        new stHdrOO4Ocol {siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8}
        };

      //Index definitionss
      List<stHdrOO4Oindex> lst_idx = new List<stHdrOO4Oindex>();
      // siPrimaryIdx = 0 below points at this entry, which is the first in the list and the only
      // one with siPrimary and siUnique set.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLART", siIdxId = 1, szName = "PTVTLART_PRIMARY",               siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {1}});
      // siColIdxId holds siColId values, not list positions, so {2} is PtVital. lKeyLen 10 is the
      // figure used for each single-column key in these tables.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLART", siIdxId = 2, szName = "PTVTLART_PTVITALKEY",            siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {2}});
      // Columns with siType 1 take one byte more than their precision, so ArtifactText runs from
      // 30 to 30 + 1001 = 1031. Audit starts two bytes later at 1033 and ends at 1041, so lRecSize
      // is 1043.
      PTVTLART_idx = lst_idx;

      //Table definition
      PTVTLART_tab = new stHdrOO4Otbl {szTableName = "PTVTLART", siNumCol = 5, lRecSize = 1043, lBufSize = 1058, pColumn = PTVTLART_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTVTLART_idx};
      }
    }
  }
