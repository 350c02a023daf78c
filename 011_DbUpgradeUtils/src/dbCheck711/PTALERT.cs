/*
 * Builds a fixed description of the PTALERT table layout inside the constructor. It creates
 * seventeen column entries giving each field's byte span in the record, four index entries that
 * name their key columns by siColId, and a table header that bundles both lists with the record
 * and buffer sizes. Callers read the result through GetTableDefn or the three properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
  public class PTALERT {
    public List<stHdrOO4Ocol> PTALERT_col { get; set; } 
    public List<stHdrOO4Oindex> PTALERT_idx { get; set; } 
    /// <summary>
    /// The header holds the same two list objects assigned to PTALERT_col and PTALERT_idx, so
    /// adding to those lists later also changes what the header sees; assigning a new list to
    /// either property does not.
    /// </summary>
    public stHdrOO4Otbl PTALERT_tab { get; set; }

    /// <summary>
    /// Returns the header built by the constructor; nothing here rebuilds it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return PTALERT_tab; }

    public PTALERT() {
      // Columns are laid out back to back. Each lEndPos is lBegPos plus lMaxLen, and the next
      // column starts two bytes after the previous end, e.g. PtAlert 0..8 then Patient from 10.
      // For type 1 columns lMaxLen is lPrec plus one (Note: 4000 gives 4001). Inserting or
      // widening a column shifts every later offset and lRecSize.
      PTALERT_col = new List<stHdrOO4Ocol>() {
//  Column Name         Column Type    Prec  Start Pos  End Pos   Bufsize
new stHdrOO4Ocol(){siColId= 1, szName= "PtAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 2, szName= "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 3, szName= "AlertType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 4, szName= "MedAlert", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 5, szName= "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256},
new stHdrOO4Ocol(){siColId= 6, szName= "Status", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 7, szName= "OnsetDate", siType = 12, lPrec = 1, lBegPos = 308, lEndPos = 316, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 8, szName= "Note", siType = 1, lPrec = 4000, lBegPos = 318, lEndPos = 4319, lMaxLen = 4001},
new stHdrOO4Ocol(){siColId= 9, szName= "Reaction", siType = 1, lPrec = 1000, lBegPos = 4321, lEndPos = 5322, lMaxLen = 1001},
new stHdrOO4Ocol(){siColId= 10, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 5324, lEndPos = 5332, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 11, szName= "User", siType = 2, lPrec = 10, lBegPos = 5334, lEndPos = 5342, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 12, szName= "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5344, lEndPos = 5352, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 13, szName= "Audit", siType = 2, lPrec = 10, lBegPos = 5354, lEndPos = 5362, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 14, szName= "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 15, szName= "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5374, lEndPos = 5407, lMaxLen = 33},
new stHdrOO4Ocol(){siColId= 16, szName= "NDCID", siType = 1, lPrec = 11, lBegPos = 5409, lEndPos = 5421, lMaxLen = 12},
new stHdrOO4Ocol(){siColId= 17, szName= "SNOCode", siType = 1, lPrec = 18, lBegPos = 5423, lEndPos = 5442, lMaxLen = 19}
      };

      var idx = new List<stHdrOO4Oindex>();
      // siColIdxId holds siColId values, not list positions: 2, 12, 10 are Patient, AddDateTime
      // and Deleted. lKeyLen is the summed slot width (lEndPos - lBegPos + 2) of the key columns,
      // 10 + 10 + 10 = 30.
      idx.Add(new stHdrOO4Oindex { szTableName= "PTALERT", siIdxId= 1, szName= "PTALERT_DATEKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen= 30, siColIdxId= new[] { (short)2, (short)12, (short)10 } });
      idx.Add(new stHdrOO4Oindex { szTableName= "PTALERT", siIdxId= 2, szName= "PTALERT_MEDALERTKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 4, lKeyLen= 40, siColIdxId= new[] { (short)2, (short)10, (short)3, (short)4 } });
      idx.Add(new stHdrOO4Oindex { szTableName= "PTALERT", siIdxId= 3, szName= "PTALERT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new[] { (short)1 } });
      // Same rule with a text column: Patient 10, AlertType 10 and RcopiaID 5407 - 5374 + 2 = 35
      // give 55.
      idx.Add(new stHdrOO4Oindex { szTableName= "PTALERT", siIdxId= 4, szName= "PTALERT_RCOPIAKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen= 55, siColIdxId= new[] { (short)2, (short)3, (short)15 } });
      PTALERT_idx = idx;

      // siNumCol and siNumIdx repeat the list counts (17 and 4) and must be kept in step by hand.
      // lRecSize 5444 is the last lEndPos, 5442, plus two. siPrimaryIdx 2 is the zero-based
      // position of PTALERT_PRIMARY in the index list, not its siIdxId of 3, so reordering the
      // list means updating it.
      PTALERT_tab = new stHdrOO4Otbl(){
        szTableName   = "PTALERT",              // Name of the table referenced by the index
        siNumCol      = 17,                     // Total Number of columns the table object has
        lRecSize      = 5444,                   // File record size
        lBufSize      = 5510,                   // Size of the memory buffer holding the record
        pColumn       = PTALERT_col,            // Address of the Column Detail structures
        siNumIdx      = 4,                      // Number of indexes on the table
        siPrimaryIdx  = 2,                      // Primary Key index
        pIndex        = PTALERT_idx,            // address of the Index Detail structures
      };
    }

  }
}
