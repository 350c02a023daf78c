/*
 * Describes a second, smaller table's record layout in the same form as the detail table: 21
 * packed column descriptors, three index descriptors and a table descriptor that points at both
 * lists. The constructor builds columns, then indexes, then the table descriptor, and GetTableDefn
 * returns that descriptor. Its first column is also Batch, and its first index keys on Batch
 * alone, here with siUnique set to 1.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class AR_RECON_SAVED_DATA_HDR
  {
    public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { set; get; }
    public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { set; get; }
    /// <summary>
    /// Table descriptor that points at the two lists above as they stood at construction. Replacing
    /// a list through its setter leaves this descriptor still holding the old one.
    /// </summary>
    public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { set; get; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return AR_RECON_SAVED_DATA_HDR_tab;
    }
    /// <summary>
    /// Same fixed order as the detail table: columns, then indexes, then the table descriptor. The
    /// descriptor reads both list properties, so it would capture null if it were built first.
    /// </summary>
    public AR_RECON_SAVED_DATA_HDR()
    {
      AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>
      {

        // column   0 "Batch__n"
        new stHdrOO4Ocol {
            // Packing follows the same rule as the detail table: each column ends at lBegPos +
            // lMaxLen and the next starts two bytes later. The one 7-byte column shows the effect.
            // Department runs from 40 to 47, so FromDate begins at 49, and every later start is
            // one byte earlier than it would be with an 8-byte Department. The last column,
            // EndDateTime, ends at 239, and lRecSize is 241.
            siColId = 1,
            szName = "Batch",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8 },

        // column   1 "ExpiryDate_d"
        new stHdrOO4Ocol {
            siColId = 2,
            szName = "ExpiryDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8 },

        // column   2 "FirstRunDate_d"
        new stHdrOO4Ocol {
            siColId = 3,
            szName = "FirstRunDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8 },

        // column   3 "LastRunDate_d"
        new stHdrOO4Ocol {
            siColId = 4,
            szName = "LastRunDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8 },

        // column   4 "Department_c"
        new stHdrOO4Ocol {
            siColId = 5,
            szName = "Department",
            siType = 96,
            lPrec = 6,
            lBegPos = 40,
            lEndPos = 47,
            lMaxLen = 7 },

        // column   5 "FromDate_d"
        new stHdrOO4Ocol {
            siColId = 6,
            szName = "FromDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 49,
            lEndPos = 57,
            lMaxLen = 8 },

        // column   6 "ToDate_d"
        new stHdrOO4Ocol {
            siColId = 7,
            szName = "ToDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 59,
            lEndPos = 67,
            lMaxLen = 8 },

        // column   7 "GroupBy1_n"
        new stHdrOO4Ocol {
            siColId = 8,
            szName = "GroupBy1",
            siType = 2,
            lPrec = 10,
            lBegPos = 69,
            lEndPos = 77,
            lMaxLen = 8 },

        // column   8 "GroupBy1Description_c"
        new stHdrOO4Ocol {
            siColId = 9,
            szName = "GroupBy1Description",
            siType = 96,
            lPrec = 23,
            lBegPos = 79,
            lEndPos = 103,
            lMaxLen = 24 },

        // column   9 "GroupBy2_n"
        new stHdrOO4Ocol {
            siColId = 10,
            szName = "GroupBy2",
            siType = 2,
            lPrec = 10,
            lBegPos = 105,
            lEndPos = 113,
            lMaxLen = 8 },

        // column  10 "GroupBy2Description_c"
        new stHdrOO4Ocol {
            siColId = 11,
            szName = "GroupBy2Description",
            siType = 96,
            lPrec = 23,
            lBegPos = 115,
            lEndPos = 139,
            lMaxLen = 24 },

        // column  11 "IsDetailed_n"
        new stHdrOO4Ocol {
            siColId = 12,
            szName = "IsDetailed",
            siType = 2,
            lPrec = 10,
            lBegPos = 141,
            lEndPos = 149,
            lMaxLen = 8 },

        // column  12 "IncludeUnallocated_n"
        new stHdrOO4Ocol {
            siColId = 13,
            szName = "IncludeUnallocated",
            siType = 2,
            lPrec = 10,
            lBegPos = 151,
            lEndPos = 159,
            lMaxLen = 8 },

        // column  13 "Patient_n"
        new stHdrOO4Ocol {
            siColId = 14,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 161,
            lEndPos = 169,
            lMaxLen = 8 },

        // column  14 "OrigRecNo_n"
        new stHdrOO4Ocol {
            siColId = 15,
            szName = "OrigRecNo",
            siType = 2,
            lPrec = 10,
            lBegPos = 171,
            lEndPos = 179,
            lMaxLen = 8 },

        // column  15 "BeginningBalance_cu"
        new stHdrOO4Ocol {
            siColId = 16,
            szName = "BeginningBalance",
            siType = 2,
            lPrec = 0,
            lBegPos = 181,
            lEndPos = 189,
            lMaxLen = 8 },

        // column  16 "PeriodBalance_cu"
        new stHdrOO4Ocol {
            siColId = 17,
            szName = "PeriodBalance",
            siType = 2,
            lPrec = 0,
            lBegPos = 191,
            lEndPos = 199,
            lMaxLen = 8 },

        // column  17 "EndingBalance_cu"
        new stHdrOO4Ocol {
            siColId = 18,
            szName = "EndingBalance",
            siType = 2,
            lPrec = 0,
            lBegPos = 201,
            lEndPos = 209,
            lMaxLen = 8 },

        // column  18 "ReportType_n"
        new stHdrOO4Ocol {
            siColId = 19,
            szName = "ReportType",
            siType = 2,
            lPrec = 10,
            lBegPos = 211,
            lEndPos = 219,
            lMaxLen = 8 },

        // column  19 "StartDateTime_t"
        new stHdrOO4Ocol {
            siColId = 20,
            szName = "StartDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 221,
            lEndPos = 229,
            lMaxLen = 8 },

        // column  20 "EndDateTime_t"
        new stHdrOO4Ocol {
            siColId = 21,
            szName = "EndDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 231,
            lEndPos = 239,
            lMaxLen = 8 }
        };

      // Three indexes are added in order, with siIdxId 1 to 3 equal to list position plus one.
      // IDX1 keys only on Batch (siColId 1) with siUnique 1, and its lKeyLen 10 equals Batch's
      // lPrec. IDX2 lists eight siColId values in key order, not column order: Department,
      // FromDate, ToDate, GroupBy1, GroupBy2, IncludeUnallocated, ReportType, and Batch last. IDX3
      // keys on Department and ToDate with siUnique 0. In each index siFldsInKey equals the
      // siColIdxId array length, and lKeyLen is a literal that is not recomputed when a key column
      // changes.
      AR_RECON_SAVED_DATA_HDR_idx = new List<stHdrOO4Oindex>();
      // index   0  "AR_RECON_SAVED_DATA_HDR_IDX1"
      AR_RECON_SAVED_DATA_HDR_idx.Add(new stHdrOO4Oindex {
          szTableName = "AR_RECON_SAVED_DATA_HDR",
          siIdxId = 1,
          szName = "AR_RECON_SAVED_DATA_HDR_IDX1",
          siPrimary = 0,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }});
      // index   1  "AR_RECON_SAVED_DATA_HDR_IDX2"
      AR_RECON_SAVED_DATA_HDR_idx.Add(new stHdrOO4Oindex {
          szTableName = "AR_RECON_SAVED_DATA_HDR",
          siIdxId = 2,
          szName = "AR_RECON_SAVED_DATA_HDR_IDX2",
          siPrimary = 0,
          siUnique = 1,
          siFldsInKey = 8,
          lKeyLen = 79,
          siColIdxId = new Int16[] { 5,6,7,8,10,13,19,1 }});
      // index   2  "AR_RECON_SAVED_DATA_HDR_IDX3"
      AR_RECON_SAVED_DATA_HDR_idx.Add(new stHdrOO4Oindex {
          szTableName = "AR_RECON_SAVED_DATA_HDR",
          siIdxId = 3,
          szName = "AR_RECON_SAVED_DATA_HDR_IDX3",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 2,
          lKeyLen = 19,
          siColIdxId = new Int16[] { 5,7 }});

      // siNumCol 21 (column 0 to column 20) and siNumIdx 3 are literals that match the two lists'
      // counts and have to be changed along with them. lRecSize 241 is two past the last lEndPos
      // of 239.
      AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl
      {
        szTableName = "AR_RECON_SAVED_DATA_HDR",
        siNumCol = 21,
        lRecSize = 241,
        lBufSize = 338,
        pColumn = AR_RECON_SAVED_DATA_HDR_col,
        siNumIdx = 3,
        siPrimaryIdx = 0,
        pIndex = AR_RECON_SAVED_DATA_HDR_idx
      };
    }
  }
}
