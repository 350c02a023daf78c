/*
 * Describes the PTVITALH table as data. The constructor first fills a 17-entry column list with
 * each column's type code, precision and byte range within a record. It then builds a three-entry
 * index list whose keys name columns by siColId, and last a table header that holds both lists by
 * reference. GetTableDefn returns that header, so callers see the lists built here. Assigning a
 * new list to PTVITALH_col or PTVITALH_idx afterwards does not change the header's pColumn or
 * pIndex. The header must be built last, because building it earlier would store null lists.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
  //-------------------------------------------------------------------------------------
  // Class declaration for 'PTVITALH' database table
  //-------------------------------------------------------------------------------------
  public class PTVITALH
  {
    //Column data
    public List<stHdrOO4Ocol> PTVITALH_col { get; set; }    

    //Index data
    public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }

    //Table data
    public stHdrOO4Otbl PTVITALH_tab { get; set; }

    //Returns the table definition
    public stHdrOO4Otbl GetTableDefn()
      { return PTVITALH_tab; }

    //Constructor
    public PTVITALH()
      {
      //Column definitions
      PTVITALH_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol {siColId = 1, szName = "PtVitalH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 5, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 6, szName = "Error", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 7, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 8, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 9, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 10, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 11, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 12, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 13, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 14, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 16, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7},
        new stHdrOO4Ocol {siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8}
        };

      //Index definitionss
      List<stHdrOO4Oindex> lst_idx = new List<stHdrOO4Oindex>();
      // Key columns are listed by siColId, so {3, 5} is Appointment then EntryTime. siFldsInKey
      // matches the array length, and lKeyLen gives 10 per key field, so two fields give 20.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVITALH", siIdxId = 1, szName = "PTVITALH_APPTENTRYTIMEKEY",       siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,  siColIdxId = new short[] {3, 5}});
      // This is the only entry with siPrimary set, and it sits at zero-based position 1 in the
      // list, which is the value given to siPrimaryIdx below. Adding or reordering entries means
      // updating that value.
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVITALH", siIdxId = 2, szName = "PTVITALH_PRIMARY",               siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {1}});
      lst_idx.Add(new stHdrOO4Oindex {szTableName = "PTVITALH", siIdxId = 3, szName = "PTVITALH_PTVITALKEY",            siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] {2}});
      // The header built next ties lRecSize to the column layout. Each column starts two bytes
      // after the previous lEndPos, and the last ends at 167, so 167 + 2 = 169. Adding a column
      // means shifting the offsets after it and updating lRecSize and siNumCol.
      PTVITALH_idx = lst_idx;

      //Table definition
      PTVITALH_tab = new stHdrOO4Otbl {szTableName = "PTVITALH", siNumCol = 17, lRecSize = 169, lBufSize = 250, pColumn = PTVITALH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTVITALH_idx};
      }
    }
  }
