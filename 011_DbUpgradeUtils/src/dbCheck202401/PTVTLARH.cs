/*
 * Describes the PTVTLARH table as data built in the constructor: six columns in a 1053-byte
 * record, three indexes keyed by siColId, and a header holding both lists, which GetTableDefn
 * returns. The lists must exist before the header is built, or its pColumn and pIndex would be
 * null.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
  //-------------------------------------------------------------------------------------
  // Class declaration for 'PTVTLARH' database table
  //-------------------------------------------------------------------------------------
  public class PTVTLARH
  {
    //Column data
    public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }    

    //Index data
    public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }

    //Table data
    public stHdrOO4Otbl PTVTLARH_tab { get; set; }

    //Returns the table definition
    public stHdrOO4Otbl GetTableDefn()
      { return PTVTLARH_tab; }

    //Constructor
    public PTVTLARH()
      {
      //Column definitions
      PTVTLARH_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol {siColId = 1, szName = "PtVtlArH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 5, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001},
        new stHdrOO4Ocol {siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1043, lEndPos = 1051, lMaxLen = 8}
        };

      //Index definitionss
      List<stHdrOO4Oindex> lst_idx = new List<stHdrOO4Oindex>();
      // The primary index is first here, so siPrimaryIdx is 0 below, unlike PTVITALH where it is
      // 1. The value tracks this entry's zero-based position in the list.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLARH", siIdxId = 1, szName = "PTVTLARH_PRIMARY",               siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {1}});
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLARH", siIdxId = 2, szName = "PTVTLARH_PTVITALKEY",            siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {3}});
      // Column 2 is PtVtlArt, so this key is on the second column, while the entry above keys on
      // column 3, PtVital. Index order does not follow column order.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVTLARH", siIdxId = 3, szName = "PTVTLARH_PTVTLARTKEY",          siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {2}});
      // ArtifactText, with siType 1 and lPrec 1000, takes lMaxLen 1001 and spans 40 to 1041. Audit
      // therefore starts at 1043 and ends at 1051, giving lRecSize 1051 + 2 = 1053.
      PTVTLARH_idx = lst_idx;

      //Table definition
      PTVTLARH_tab = new stHdrOO4Otbl {szTableName = "PTVTLARH", siNumCol = 6, lRecSize = 1053, lBufSize = 1074, pColumn = PTVTLARH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PTVTLARH_idx};
      }
    }
  }
