/*
 * Builds an in-memory description of one table's record layout: 71 column descriptors with fixed
 * byte offsets, one index descriptor and a table descriptor that ties them together. The
 * constructor fills the column list first, then the index list, and last the table descriptor,
 * which is handed references to both lists, so the three public properties describe one shared set
 * of objects. GetTableDefn hands back that table descriptor. Every value is a literal fixed at
 * construction, nothing here reads from or writes to a database, and none of the counts or sizes
 * are computed from the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  /// <summary>
  /// All layout data lives in the three auto-properties, and each new instance builds its own
  /// lists, so instances share no list objects and an edit made through one instance's properties
  /// is not seen by another. Every setter is public, so any holder of an instance can replace a
  /// list or the table descriptor after construction. The constructor's values are only a starting
  /// state, and nothing here checks later replacements against each other.
  /// </summary>
  public class AR_RECON_SAVED_DATA_DTL
  {
    /// <summary>
    /// Column descriptors in record order. List position and siColId are tied together: the entry
    /// at position n has siColId n + 1, which is why the comment above each entry numbers it from 0
    /// while the id starts at 1. Offsets are packed back to back, so inserting, removing or
    /// resizing an entry shifts every later lBegPos and lEndPos as well as lRecSize in the table
    /// descriptor.
    /// </summary>
    public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_DTL_col { set; get; }
    /// <summary>
    /// Index descriptors for this table. Its single entry lists its key column as 1, which is the
    /// siColId of Batch, the first column in the list. The table descriptor's siNumIdx is a
    /// separate literal that only stays correct while this list keeps one entry.
    /// </summary>
    public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_DTL_idx { set; get; }
    /// <summary>
    /// Table descriptor whose pColumn and pIndex are assigned the list objects these two properties
    /// held at construction time. Assigning a new list to either property afterwards leaves this
    /// descriptor holding the old list. A replacement list therefore has to be set on the
    /// descriptor as well, together with siNumCol or siNumIdx if the count changes.
    /// </summary>
    public stHdrOO4Otbl AR_RECON_SAVED_DATA_DTL_tab { set; get; }

    /// <summary>
    /// Returns the value currently stored in the table property, with no checks or rebuilding. A
    /// descriptor assigned through that property's setter is therefore what callers get, and edits
    /// made to the column or index lists the descriptor references show up through it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return AR_RECON_SAVED_DATA_DTL_tab;
    }
    /// <summary>
    /// Runs three steps in a fixed order: build the columns, build the index, then build the table
    /// descriptor. The last step reads both list properties, and those properties are null until
    /// their own step runs. Moving the table step earlier would leave pColumn or pIndex null.
    /// </summary>
    public AR_RECON_SAVED_DATA_DTL()
    {
      // Every entry in this initializer follows one packing rule: lEndPos = lBegPos + lMaxLen, and
      // the next column starts at that lEndPos + 2. At the first change of width, TreatmentDate
      // ends at 80 + 8 = 88, so Producer begins at 90 and, with lMaxLen 11, ends at 101; Procedure
      // then starts at 103. Following the rule to the last column, PreviousHistory ends at 802 + 8
      // = 810, and lRecSize in the table descriptor is 812, two more than that end.
      AR_RECON_SAVED_DATA_DTL_col = new List<stHdrOO4Ocol>
      {

        // column   0 "Batch__n"
        new stHdrOO4Ocol {
            // siColId counts from 1 in list order without gaps, and szName is the name in the
            // entry's comment with its trailing underscore suffix removed, so Batch__n gives
            // Batch. Widths depend on siType. Every siType 2 and siType 12 entry in this list
            // reserves lMaxLen 8 whatever its lPrec (0, 1, 5 or 10). Every siType 96 entry and the
            // one siType 1 entry reserve lPrec + 1, for example Producer 10 → 11 and Description
            // 60 → 61. Changing lPrec therefore moves later offsets only for those latter kinds.
            siColId = 1,
            szName = "Batch",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8 },

        // column   1 "History_n"
        new stHdrOO4Ocol {
            siColId = 2,
            szName = "History",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8 },

        // column   2 "HistoryType_n"
        new stHdrOO4Ocol {
            siColId = 3,
            szName = "HistoryType",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8 },

        // column   3 "OrigRecNo_n"
        new stHdrOO4Ocol {
            siColId = 4,
            szName = "OrigRecNo",
            siType = 2,
            lPrec = 10,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8 },

        // column   4 "Type_n"
        new stHdrOO4Ocol {
            siColId = 5,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 40,
            lEndPos = 48,
            lMaxLen = 8 },

        // column   5 "Id_n"
        new stHdrOO4Ocol {
            siColId = 6,
            szName = "Id",
            siType = 2,
            lPrec = 10,
            lBegPos = 50,
            lEndPos = 58,
            lMaxLen = 8 },

        // column   6 "Treatment_n"
        new stHdrOO4Ocol {
            siColId = 7,
            szName = "Treatment",
            siType = 2,
            lPrec = 5,
            lBegPos = 60,
            lEndPos = 68,
            lMaxLen = 8 },

        // column   7 "ModifiedDate_n"
        new stHdrOO4Ocol {
            siColId = 8,
            szName = "ModifiedDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 70,
            lEndPos = 78,
            lMaxLen = 8 },

        // column   8 "TreatmentDate_n"
        new stHdrOO4Ocol {
            siColId = 9,
            szName = "TreatmentDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 80,
            lEndPos = 88,
            lMaxLen = 8 },

        // column   9 "Producer_c"
        new stHdrOO4Ocol {
            siColId = 10,
            szName = "Producer",
            siType = 96,
            lPrec = 10,
            lBegPos = 90,
            lEndPos = 101,
            lMaxLen = 11 },

        // column  10 "Procedure_c"
        new stHdrOO4Ocol {
            siColId = 11,
            szName = "Procedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 103,
            lEndPos = 111,
            lMaxLen = 8 },

        // column  11 "Patient_n"
        new stHdrOO4Ocol {
            siColId = 12,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 113,
            lEndPos = 121,
            lMaxLen = 8 },

        // column  12 "Family_n"
        new stHdrOO4Ocol {
            siColId = 13,
            szName = "Family",
            siType = 2,
            lPrec = 10,
            lBegPos = 123,
            lEndPos = 131,
            lMaxLen = 8 },

        // column  13 "Code_c"
        new stHdrOO4Ocol {
            siColId = 14,
            szName = "Code",
            siType = 96,
            lPrec = 6,
            lBegPos = 133,
            lEndPos = 140,
            lMaxLen = 7 },

        // column  14 "Description_vc"
        new stHdrOO4Ocol {
            siColId = 15,
            szName = "Description",
            siType = 1,
            lPrec = 60,
            lBegPos = 142,
            lEndPos = 203,
            lMaxLen = 61 },

        // column  15 "Company1_c"
        new stHdrOO4Ocol {
            siColId = 16,
            szName = "Company1",
            siType = 96,
            lPrec = 6,
            lBegPos = 205,
            lEndPos = 212,
            lMaxLen = 7 },

        // column  16 "ReportDepartment_c"
        new stHdrOO4Ocol {
            siColId = 17,
            szName = "ReportDepartment",
            siType = 96,
            lPrec = 6,
            lBegPos = 214,
            lEndPos = 221,
            lMaxLen = 7 },

        // column  17 "ReportDiscipline_c"
        new stHdrOO4Ocol {
            siColId = 18,
            szName = "ReportDiscipline",
            siType = 96,
            lPrec = 15,
            lBegPos = 223,
            lEndPos = 239,
            lMaxLen = 16 },

        // column  18 "ReportProcedure_c"
        new stHdrOO4Ocol {
            siColId = 19,
            szName = "ReportProcedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 241,
            lEndPos = 249,
            lMaxLen = 8 },

        // column  19 "ReportPractice_n"
        new stHdrOO4Ocol {
            siColId = 20,
            szName = "ReportPractice",
            siType = 2,
            lPrec = 5,
            lBegPos = 251,
            lEndPos = 259,
            lMaxLen = 8 },

        // column  20 "ReportClaimDoctor_c"
        new stHdrOO4Ocol {
            siColId = 21,
            szName = "ReportClaimDoctor",
            siType = 96,
            lPrec = 10,
            lBegPos = 261,
            lEndPos = 272,
            lMaxLen = 11 },

        // column  21 "ReportLocation_c"
        new stHdrOO4Ocol {
            siColId = 22,
            szName = "ReportLocation",
            siType = 96,
            lPrec = 6,
            lBegPos = 274,
            lEndPos = 281,
            lMaxLen = 7 },

        // column  22 "ReportEntryUser_n"
        new stHdrOO4Ocol {
            siColId = 23,
            szName = "ReportEntryUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 283,
            lEndPos = 291,
            lMaxLen = 8 },

        // column  23 "ReportAppUser_n"
        new stHdrOO4Ocol {
            siColId = 24,
            szName = "ReportAppUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 293,
            lEndPos = 301,
            lMaxLen = 8 },

        // column  24 "ReportCustom1_c"
        new stHdrOO4Ocol {
            siColId = 25,
            szName = "ReportCustom1",
            siType = 96,
            lPrec = 6,
            lBegPos = 303,
            lEndPos = 310,
            lMaxLen = 7 },

        // column  25 "ReportCustom2_c"
        new stHdrOO4Ocol {
            siColId = 26,
            szName = "ReportCustom2",
            siType = 96,
            lPrec = 6,
            lBegPos = 312,
            lEndPos = 319,
            lMaxLen = 7 },

        // column  26 "ReportProducer_c"
        new stHdrOO4Ocol {
            siColId = 27,
            szName = "ReportProducer",
            siType = 96,
            lPrec = 10,
            lBegPos = 321,
            lEndPos = 332,
            lMaxLen = 11 },

        // column  27 "ReportTypeCode_c"
        new stHdrOO4Ocol {
            siColId = 28,
            szName = "ReportTypeCode",
            siType = 96,
            lPrec = 1,
            lBegPos = 334,
            lEndPos = 336,
            lMaxLen = 2 },

        // column  28 "ReportPGroup_c"
        new stHdrOO4Ocol {
            siColId = 29,
            szName = "ReportPGroup",
            siType = 96,
            lPrec = 6,
            lBegPos = 338,
            lEndPos = 345,
            lMaxLen = 7 },

        // column  29 "ReportYear_n"
        new stHdrOO4Ocol {
            siColId = 30,
            szName = "ReportYear",
            siType = 2,
            lPrec = 10,
            lBegPos = 347,
            lEndPos = 355,
            lMaxLen = 8 },

        // column  30 "ReportCustomCode1_c"
        new stHdrOO4Ocol {
            siColId = 31,
            szName = "ReportCustomCode1",
            siType = 96,
            lPrec = 6,
            lBegPos = 357,
            lEndPos = 364,
            lMaxLen = 7 },

        // column  31 "ReportCustomCode2_c"
        new stHdrOO4Ocol {
            siColId = 32,
            szName = "ReportCustomCode2",
            siType = 96,
            lPrec = 6,
            lBegPos = 366,
            lEndPos = 373,
            lMaxLen = 7 },

        // column  32 "ReportCustomCode3_c"
        new stHdrOO4Ocol {
            siColId = 33,
            szName = "ReportCustomCode3",
            siType = 96,
            lPrec = 6,
            lBegPos = 375,
            lEndPos = 382,
            lMaxLen = 7 },

        // column  33 "ReportCustomCode4_c"
        new stHdrOO4Ocol {
            siColId = 34,
            szName = "ReportCustomCode4",
            siType = 96,
            lPrec = 6,
            lBegPos = 384,
            lEndPos = 391,
            lMaxLen = 7 },

        // column  34 "ReportCustomCode5_c"
        new stHdrOO4Ocol {
            siColId = 35,
            szName = "ReportCustomCode5",
            siType = 96,
            lPrec = 6,
            lBegPos = 393,
            lEndPos = 400,
            lMaxLen = 7 },

        // column  35 "ReportCustomCode6_c"
        new stHdrOO4Ocol {
            siColId = 36,
            szName = "ReportCustomCode6",
            siType = 96,
            lPrec = 6,
            lBegPos = 402,
            lEndPos = 409,
            lMaxLen = 7 },

        // column  36 "ReportCustomCode7_c"
        new stHdrOO4Ocol {
            siColId = 37,
            szName = "ReportCustomCode7",
            siType = 96,
            lPrec = 6,
            lBegPos = 411,
            lEndPos = 418,
            lMaxLen = 7 },

        // column  37 "ReportCustomCode8_c"
        new stHdrOO4Ocol {
            siColId = 38,
            szName = "ReportCustomCode8",
            siType = 96,
            lPrec = 6,
            lBegPos = 420,
            lEndPos = 427,
            lMaxLen = 7 },

        // column  38 "ReportCustomCode9_c"
        new stHdrOO4Ocol {
            siColId = 39,
            szName = "ReportCustomCode9",
            siType = 96,
            lPrec = 6,
            lBegPos = 429,
            lEndPos = 436,
            lMaxLen = 7 },

        // column  39 "ReportCustomCode10_c"
        new stHdrOO4Ocol {
            siColId = 40,
            szName = "ReportCustomCode10",
            siType = 96,
            lPrec = 6,
            lBegPos = 438,
            lEndPos = 445,
            lMaxLen = 7 },

        // column  40 "ReportGroupBy1_n"
        new stHdrOO4Ocol {
            siColId = 41,
            szName = "ReportGroupBy1",
            siType = 2,
            lPrec = 0,
            lBegPos = 447,
            lEndPos = 455,
            lMaxLen = 8 },

        // column  41 "ReportGroupBy1Description_c"
        new stHdrOO4Ocol {
            siColId = 42,
            szName = "ReportGroupBy1Description",
            siType = 96,
            lPrec = 23,
            lBegPos = 457,
            lEndPos = 481,
            lMaxLen = 24 },

        // column  42 "ReportGroupBy2_n"
        new stHdrOO4Ocol {
            siColId = 43,
            szName = "ReportGroupBy2",
            siType = 2,
            lPrec = 0,
            lBegPos = 483,
            lEndPos = 491,
            lMaxLen = 8 },

        // column  43 "ReportGroupBy2Description_c"
        new stHdrOO4Ocol {
            siColId = 44,
            szName = "ReportGroupBy2Description",
            siType = 96,
            lPrec = 23,
            lBegPos = 493,
            lEndPos = 517,
            lMaxLen = 24 },

        // column  44 "ReportFromDate_d"
        new stHdrOO4Ocol {
            siColId = 45,
            szName = "ReportFromDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 519,
            lEndPos = 527,
            lMaxLen = 8 },

        // column  45 "ReportToDate_d"
        new stHdrOO4Ocol {
            siColId = 46,
            szName = "ReportToDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 529,
            lEndPos = 537,
            lMaxLen = 8 },

        // column  46 "ReportIsDetailed_n"
        new stHdrOO4Ocol {
            siColId = 47,
            szName = "ReportIsDetailed",
            siType = 2,
            lPrec = 0,
            lBegPos = 539,
            lEndPos = 547,
            lMaxLen = 8 },

        // column  47 "ReportIncludeUnallocated_n"
        new stHdrOO4Ocol {
            siColId = 48,
            szName = "ReportIncludeUnallocated",
            siType = 2,
            lPrec = 0,
            lBegPos = 549,
            lEndPos = 557,
            lMaxLen = 8 },

        // column  48 "ReportHistoryTypeDescription_c"
        new stHdrOO4Ocol {
            siColId = 49,
            szName = "ReportHistoryTypeDescription",
            siType = 96,
            lPrec = 30,
            lBegPos = 559,
            lEndPos = 590,
            lMaxLen = 31 },

        // column  49 "ReportOldTotal_cu"
        new stHdrOO4Ocol {
            siColId = 50,
            szName = "ReportOldTotal",
            siType = 2,
            lPrec = 0,
            lBegPos = 592,
            lEndPos = 600,
            lMaxLen = 8 },

        // column  50 "ReportTotal_cu"
        new stHdrOO4Ocol {
            siColId = 51,
            szName = "ReportTotal",
            siType = 2,
            lPrec = 0,
            lBegPos = 602,
            lEndPos = 610,
            lMaxLen = 8 },

        // column  51 "ReportTotalChange_cu"
        new stHdrOO4Ocol {
            siColId = 52,
            szName = "ReportTotalChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 612,
            lEndPos = 620,
            lMaxLen = 8 },

        // column  52 "ReportOldInsTotal_cu"
        new stHdrOO4Ocol {
            siColId = 53,
            szName = "ReportOldInsTotal",
            siType = 2,
            lPrec = 0,
            lBegPos = 622,
            lEndPos = 630,
            lMaxLen = 8 },

        // column  53 "ReportInsTotal_cu"
        new stHdrOO4Ocol {
            siColId = 54,
            szName = "ReportInsTotal",
            siType = 2,
            lPrec = 0,
            lBegPos = 632,
            lEndPos = 640,
            lMaxLen = 8 },

        // column  54 "ReportInsTotalChange_cu"
        new stHdrOO4Ocol {
            siColId = 55,
            szName = "ReportInsTotalChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 642,
            lEndPos = 650,
            lMaxLen = 8 },

        // column  55 "ReportOldPayed_cu"
        new stHdrOO4Ocol {
            siColId = 56,
            szName = "ReportOldPayed",
            siType = 2,
            lPrec = 0,
            lBegPos = 652,
            lEndPos = 660,
            lMaxLen = 8 },

        // column  56 "ReportPayed_cu"
        new stHdrOO4Ocol {
            siColId = 57,
            szName = "ReportPayed",
            siType = 2,
            lPrec = 0,
            lBegPos = 662,
            lEndPos = 670,
            lMaxLen = 8 },

        // column  57 "ReportPayedChange_cu"
        new stHdrOO4Ocol {
            siColId = 58,
            szName = "ReportPayedChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 672,
            lEndPos = 680,
            lMaxLen = 8 },

        // column  58 "ReportOldInsPayed_cu"
        new stHdrOO4Ocol {
            siColId = 59,
            szName = "ReportOldInsPayed",
            siType = 2,
            lPrec = 0,
            lBegPos = 682,
            lEndPos = 690,
            lMaxLen = 8 },

        // column  59 "ReportInsPayed_cu"
        new stHdrOO4Ocol {
            siColId = 60,
            szName = "ReportInsPayed",
            siType = 2,
            lPrec = 0,
            lBegPos = 692,
            lEndPos = 700,
            lMaxLen = 8 },

        // column  60 "ReportInsPayedChange_cu"
        new stHdrOO4Ocol {
            siColId = 61,
            szName = "ReportInsPayedChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 702,
            lEndPos = 710,
            lMaxLen = 8 },

        // column  61 "ReportOldPtAdj_cu"
        new stHdrOO4Ocol {
            siColId = 62,
            szName = "ReportOldPtAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 712,
            lEndPos = 720,
            lMaxLen = 8 },

        // column  62 "ReportPtAdj_cu"
        new stHdrOO4Ocol {
            siColId = 63,
            szName = "ReportPtAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 722,
            lEndPos = 730,
            lMaxLen = 8 },

        // column  63 "ReportPtAdjChange_cu"
        new stHdrOO4Ocol {
            siColId = 64,
            szName = "ReportPtAdjChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 732,
            lEndPos = 740,
            lMaxLen = 8 },

        // column  64 "ReportOldInsAdj_cu"
        new stHdrOO4Ocol {
            siColId = 65,
            szName = "ReportOldInsAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 742,
            lEndPos = 750,
            lMaxLen = 8 },

        // column  65 "ReportInsAdj_cu"
        new stHdrOO4Ocol {
            siColId = 66,
            szName = "ReportInsAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 752,
            lEndPos = 760,
            lMaxLen = 8 },

        // column  66 "ReportInsAdjChange_cu"
        new stHdrOO4Ocol {
            siColId = 67,
            szName = "ReportInsAdjChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 762,
            lEndPos = 770,
            lMaxLen = 8 },

        // column  67 "ReportOldInsTransfer_cu"
        new stHdrOO4Ocol {
            siColId = 68,
            szName = "ReportOldInsTransfer",
            siType = 2,
            lPrec = 0,
            lBegPos = 772,
            lEndPos = 780,
            lMaxLen = 8 },

        // column  68 "ReportInsTransfer_cu"
        new stHdrOO4Ocol {
            siColId = 69,
            szName = "ReportInsTransfer",
            siType = 2,
            lPrec = 0,
            lBegPos = 782,
            lEndPos = 790,
            lMaxLen = 8 },

        // column  69 "ReportInsTransferChange_cu"
        new stHdrOO4Ocol {
            siColId = 70,
            szName = "ReportInsTransferChange",
            siType = 2,
            lPrec = 0,
            lBegPos = 792,
            lEndPos = 800,
            lMaxLen = 8 },

        // column  70 "PreviousHistory__n"
        new stHdrOO4Ocol {
            siColId = 71,
            szName = "PreviousHistory",
            siType = 2,
            lPrec = 10,
            lBegPos = 802,
            lEndPos = 810,
            lMaxLen = 8 }
        };

      // The index list starts empty and is filled with one Add call per index rather than with an
      // initializer. The one index keys on a single field: siFldsInKey 1 matches the one-element
      // siColIdxId { 1 }, the siColId of Batch, and lKeyLen 10 equals Batch's lPrec of 10. Both
      // siPrimary and siUnique are 0 here. siNumIdx in the table descriptor is a literal 1, so
      // adding an index means updating that count as well.
      AR_RECON_SAVED_DATA_DTL_idx = new List<stHdrOO4Oindex>();
      // index   0  "AR_RECON_SAVED_DATA_DTL_IDX1"
      AR_RECON_SAVED_DATA_DTL_idx.Add(new stHdrOO4Oindex {
          szTableName = "AR_RECON_SAVED_DATA_DTL",
          siIdxId = 1,
          szName = "AR_RECON_SAVED_DATA_DTL_IDX1",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }});

      // Built last, after both lists exist. siNumCol 71 is the count of entries in the column list
      // (column 0 to column 70), and lRecSize 812 is two past the final lEndPos of 810. Both are
      // literals rather than values computed from the list, so any column edit has to be mirrored
      // here by hand. lBufSize 1114 is likewise a fixed literal and is not recalculated when
      // columns change. siPrimaryIdx is 0, which is also the list position of the only index.
      AR_RECON_SAVED_DATA_DTL_tab = new stHdrOO4Otbl
      {
        szTableName = "AR_RECON_SAVED_DATA_DTL",
        siNumCol = 71,
        lRecSize = 812,
        lBufSize = 1114,
        pColumn = AR_RECON_SAVED_DATA_DTL_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = AR_RECON_SAVED_DATA_DTL_idx
      };
    }
  }
}
