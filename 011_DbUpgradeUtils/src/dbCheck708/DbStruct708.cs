/*
 * Hard-coded layouts for eight tables, each class building in its constructor a list of column
 * descriptors, a list of index descriptors and a table descriptor that references both lists,
 * which GetTableDefn then returns. Every value is a literal, and the classes share no state, so
 * each instance owns its own lists. Within a layout each column slot starts two past the previous
 * column's lEndPos, lMaxLen is lEndPos minus lBegPos, and lRecSize is the last lEndPos plus two.
 * Each index's lKeyLen adds lMaxLen plus two for every key column, and siPrimaryIdx holds the
 * zero-based position of the primary index in the index list, not its siIdxId.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Layout of PERCOHIS: twelve columns whose last slot ends at 143, so lRecSize is 145, and two
    /// indexes, of which the second is the primary one.
    /// </summary>
    public class PERCOHIS
    {
    /// <summary>
    /// Column descriptors in siColId order. The same list object is stored in PERCOHIS_tab.pColumn,
    /// so editing this list also changes what that descriptor points at, while assigning a new list
    /// here after construction leaves the descriptor on the old one.
    /// </summary>
    public List<stHdrOO4Ocol> PERCOHIS_col 
      { get; set; }
    /// <summary>
    /// Index descriptors; like the column list, this list object is shared with
    /// PERCOHIS_tab.pIndex.
    /// </summary>
    public List<stHdrOO4Oindex> PERCOHIS_idx 
      { get; set; }
    /// <summary>
    /// Table descriptor tying the two lists together; only the constructor sets it, but the public
    /// setter lets a caller replace it, and GetTableDefn returns whatever is stored here at the
    /// time.
    /// </summary>
    public stHdrOO4Otbl PERCOHIS_tab 
      { get; set; }

    /// <summary>
    /// Returns the value currently held in PERCOHIS_tab; nothing is rebuilt per call, so repeated
    /// calls on one instance see the same column and index lists.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERCOHIS_tab; ;
         }

    /// <summary>
    /// Builds the columns, then the indexes, then the table descriptor. The descriptor has to come
    /// last because it reads PERCOHIS_col and PERCOHIS_idx, which would still be null if it were
    /// built first.
    /// </summary>
    public PERCOHIS() 
      {
        PERCOHIS_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // Each slot runs from lBegPos to lEndPos, and the next starts two later: PerCoHis
                // spans 0 to 8 (lMaxLen 8) and PerCond starts at 10. For siType 96 and siType 1
                // columns lMaxLen is lPrec plus one (6 gives 7, 30 gives 31), while siType 2
                // columns here are 8 wide whether lPrec is 5 or 10.
                siColId = 1,
                szName = "PerCoHis",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "PerCond",
                siType = 96,
                lPrec = 6,
                lBegPos = 10,
                lEndPos = 17,
                lMaxLen = 7,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 19,
                lEndPos = 50,
                lMaxLen = 31,
              },
            new stHdrOO4Ocol
              {
                siColId = 4,
                szName = "ShortDesc",
                siType = 96,
                lPrec = 10,
                lBegPos = 52,
                lEndPos = 63,
                lMaxLen = 11,
              },
            new stHdrOO4Ocol
              {
                siColId = 5,
                szName = "AnsType",
                siType = 2,
                lPrec = 5,
                lBegPos = 65,
                lEndPos = 73,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 6,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 75,
                lEndPos = 83,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 7,
                szName = "DisplayType",
                siType = 2,
                lPrec = 5,
                lBegPos = 85,
                lEndPos = 93,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 8,
                szName = "ChartType",
                siType = 2,
                lPrec = 5,
                lBegPos = 95,
                lEndPos = 103,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 9,
                szName = "ChartMissing",
                siType = 2,
                lPrec = 5,
                lBegPos = 105,
                lEndPos = 113,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 10,
                szName = "CondType",
                siType = 2,
                lPrec = 5,
                lBegPos = 115,
                lEndPos = 123,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 11,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 125,
                lEndPos = 133,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 12,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 135,
                lEndPos = 143,
                lMaxLen = 8,
              },
          };

        // Order in this list matters: siPrimaryIdx below counts positions in it, so inserting an
        // index ahead of PERCOHIS_PRIMARY would change which entry that number selects.
        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Non-unique index on column 2, PerCond. siColIdxId holds siColId values rather than list
        // positions, and lKeyLen 9 is PerCond's lMaxLen 7 plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERCOHIS",
                siIdxId = 1,
                szName = "PERCOHIS_PERCOND",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16 [] {2}
              });
        // Primary, unique index on column 1, PerCoHis, with lKeyLen 10 from its lMaxLen 8 plus
        // two. It is added second, so its list position is 1 even though its siIdxId is 2.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERCOHIS",
                siIdxId = 2,
                szName = "PERCOHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16 [] {1}
              });

        PERCOHIS_idx = blankIdxPtr;

        // siNumCol 12 and siNumIdx 2 are stored apart from the lists they count, so nothing
        // updates them when a column or index is added. lRecSize 145 is the last lEndPos 143 plus
        // two, and siPrimaryIdx 1 picks PERCOHIS_PRIMARY by its position in PERCOHIS_idx.
        PERCOHIS_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERCOHIS",
              siNumCol = 12,
              lRecSize = 145,
              lBufSize = 202,
              pColumn =  PERCOHIS_col,
              siNumIdx = 2,
              siPrimaryIdx = 1,
              pIndex =PERCOHIS_idx,
            };
      }

    }

    /// <summary>
    /// Layout of PERCOND: its eleven columns have the same names, types and widths as PERCOHIS
    /// columns 2 to 12, each slot starting 10 earlier because there is no leading PerCoHis slot,
    /// for example Audit at 125 to 133 here against 135 to 143 there.
    /// </summary>
    public class PERCOND
    {
    public List<stHdrOO4Ocol> PERCOND_col 
      { get; set; }
    public List<stHdrOO4Oindex> PERCOND_idx 
      { get; set; }
    public stHdrOO4Otbl PERCOND_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PERCOND_tab as built by the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERCOND_tab; ;
         }

    /// <summary>
    /// Same three-step build as the other layouts; the column and index lists are assigned before
    /// PERCOND_tab reads them.
    /// </summary>
    public PERCOND() 
      {
        PERCOND_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // PerCond occupies 0 to 7 with lMaxLen 7, lPrec 6 plus one, so Description starts
                // at 9 and ends at 40.
                siColId = 1,
                szName = "PerCond",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "ShortDesc",
                siType = 96,
                lPrec = 10,
                lBegPos = 42,
                lEndPos = 53,
                lMaxLen = 11,
              },
            new stHdrOO4Ocol
              {
                siColId = 4,
                szName = "AnsType",
                siType = 2,
                lPrec = 5,
                lBegPos = 55,
                lEndPos = 63,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 5,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 65,
                lEndPos = 73,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 6,
                szName = "DisplayType",
                siType = 2,
                lPrec = 5,
                lBegPos = 75,
                lEndPos = 83,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 7,
                szName = "ChartType",
                siType = 2,
                lPrec = 5,
                lBegPos = 85,
                lEndPos = 93,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 8,
                szName = "ChartMissing",
                siType = 2,
                lPrec = 5,
                lBegPos = 95,
                lEndPos = 103,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 9,
                szName = "CondType",
                siType = 2,
                lPrec = 5,
                lBegPos = 105,
                lEndPos = 113,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 10,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 115,
                lEndPos = 123,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 11,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 125,
                lEndPos = 133,
                lMaxLen = 8,
              },
          };

        // A single index is added, so its list position is 0.
        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Primary, unique index on PerCond alone; lKeyLen 9 is lMaxLen 7 plus two, the same length
        // as the non-unique PERCOHIS_PERCOND key on the matching PERCOHIS column.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERCOND",
                siIdxId = 1,
                szName = "PERCOND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16 [] {1}
              });

        PERCOND_idx = blankIdxPtr;

        // lRecSize 135 is the last lEndPos 133 plus two; siPrimaryIdx is 0 because PERCOND_PRIMARY
        // is the first and only entry in PERCOND_idx.
        PERCOND_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERCOND",
              siNumCol = 11,
              lRecSize = 135,
              lBufSize = 186,
              pColumn =  PERCOND_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex =PERCOND_idx,
            };
      }

    }

    /// <summary>
    /// Three-column layout keyed on PerExam, an siType 96 column of lPrec 6.
    /// </summary>
    public class PEREXAM
    {
    public List<stHdrOO4Ocol> PEREXAM_col 
      { get; set; }
    public List<stHdrOO4Oindex> PEREXAM_idx 
      { get; set; }
    public stHdrOO4Otbl PEREXAM_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PEREXAM_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PEREXAM_tab; ;
         }

    /// <summary>
    /// Builds columns, then the index, then the descriptor that references both.
    /// </summary>
    public PEREXAM() 
      {
        PEREXAM_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // Slots run 0 to 7, 9 to 40 and 42 to 50, each starting two past the previous
                // lEndPos, so Inactive ends at 50 and lRecSize becomes 52.
                siColId = 1,
                szName = "PerExam",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
              },
          };

        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Primary, unique key on PerExam alone; lKeyLen 9 is its lMaxLen 7 plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PEREXAM",
                siIdxId = 1,
                szName = "PEREXAM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16 [] {1}
              });

        PEREXAM_idx = blankIdxPtr;

        // siNumCol 3 and siNumIdx 1 restate the list counts, and siPrimaryIdx 0 is the position of
        // PEREXAM_PRIMARY in PEREXAM_idx.
        PEREXAM_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PEREXAM",
              siNumCol = 3,
              lRecSize = 52,
              lBufSize = 58,
              pColumn =  PEREXAM_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex =PEREXAM_idx,
            };
      }

    }

    /// <summary>
    /// Four-column layout in which every column is siType 2 with lMaxLen 8, keyed by a two-column
    /// primary index.
    /// </summary>
    public class PERMEIT
    {
    public List<stHdrOO4Ocol> PERMEIT_col 
      { get; set; }
    public List<stHdrOO4Oindex> PERMEIT_idx 
      { get; set; }
    public stHdrOO4Otbl PERMEIT_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PERMEIT_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERMEIT_tab; ;
         }

    /// <summary>
    /// Builds columns, then the composite index, then the descriptor.
    /// </summary>
    public PERMEIT() 
      {
        PERMEIT_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // All four slots are 8 wide and start 10 apart, at 0, 10, 20 and 30, so the last
                // ends at 38 and lRecSize is 40.
                siColId = 1,
                szName = "PerMeth",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "Cell",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 4,
                szName = "LeftRight",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8,
              },
          };

        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Composite primary key: siColIdxId {1,2} names PerMeth then Order by siColId, siFldsInKey
        // 2 matches the array length, and lKeyLen 20 is 8 plus two for each of the two columns.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERMEIT",
                siIdxId = 1,
                szName = "PERMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16 [] {1,2}
              });

        PERMEIT_idx = blankIdxPtr;

        // siPrimaryIdx 0 selects the only entry in PERMEIT_idx.
        PERMEIT_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERMEIT",
              siNumCol = 4,
              lRecSize = 40,
              lBufSize = 58,
              pColumn =  PERMEIT_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex =PERMEIT_idx,
            };
      }

    }

    /// <summary>
    /// Two-column layout: an siType 2 key column followed by an siType 1 Description of lPrec 30.
    /// </summary>
    public class PERMETH
    {
    public List<stHdrOO4Ocol> PERMETH_col 
      { get; set; }
    public List<stHdrOO4Oindex> PERMETH_idx 
      { get; set; }
    public stHdrOO4Otbl PERMETH_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PERMETH_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERMETH_tab; ;
         }

    public PERMETH() 
      {
        PERMETH_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // PerMeth spans 0 to 8 and Description 10 to 41, its lMaxLen 31 being lPrec 30
                // plus one; lRecSize 43 is 41 plus two.
                siColId = 1,
                szName = "PerMeth",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 10,
                lEndPos = 41,
                lMaxLen = 31,
              },
          };

        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Primary, unique key on column 1, with lKeyLen 10 from the 8-wide PerMeth slot plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERMETH",
                siIdxId = 1,
                szName = "PERMETH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16 [] {1}
              });

        PERMETH_idx = blankIdxPtr;

        // siNumCol 2 matches the two columns, and siPrimaryIdx 0 is the position of
        // PERMETH_PRIMARY.
        PERMETH_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERMETH",
              siNumCol = 2,
              lRecSize = 43,
              lBufSize = 46,
              pColumn =  PERMETH_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex =PERMETH_idx,
            };
      }

    }

    /// <summary>
    /// Twelve-column layout with two indexes, the primary one listed first.
    /// </summary>
    public class PEROPTS
    {
    public List<stHdrOO4Ocol> PEROPTS_col 
      { get; set; }
    public List<stHdrOO4Oindex> PEROPTS_idx 
      { get; set; }
    public stHdrOO4Otbl PEROPTS_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PEROPTS_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PEROPTS_tab; ;
         }

    /// <summary>
    /// Builds columns, then both indexes, then the descriptor.
    /// </summary>
    public PEROPTS() 
      {
        PEROPTS_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // ProdType is the narrowest slot: lPrec 1 gives lMaxLen 2 over 10 to 12, so
                // Provider starts at 14 and runs to 25. From ShowGraphics on, each column is
                // siType 2 and 8 wide, ending with NewExamCopy at 107 to 115.
                siColId = 1,
                szName = "PerOpts",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 10,
                lEndPos = 12,
                lMaxLen = 2,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 14,
                lEndPos = 25,
                lMaxLen = 11,
              },
            new stHdrOO4Ocol
              {
                siColId = 4,
                szName = "ShowGraphics",
                siType = 2,
                lPrec = 5,
                lBegPos = 27,
                lEndPos = 35,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 5,
                szName = "ShowBorders",
                siType = 2,
                lPrec = 5,
                lBegPos = 37,
                lEndPos = 45,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 6,
                szName = "CalculateScores",
                siType = 2,
                lPrec = 5,
                lBegPos = 47,
                lEndPos = 55,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 7,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 57,
                lEndPos = 65,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 8,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 67,
                lEndPos = 75,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 9,
                szName = "RequireExam",
                siType = 2,
                lPrec = 5,
                lBegPos = 77,
                lEndPos = 85,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 10,
                szName = "ApprovalMethod",
                siType = 2,
                lPrec = 5,
                lBegPos = 87,
                lEndPos = 95,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 11,
                szName = "CalculateAttach",
                siType = 2,
                lPrec = 5,
                lBegPos = 97,
                lEndPos = 105,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 12,
                szName = "NewExamCopy",
                siType = 2,
                lPrec = 5,
                lBegPos = 107,
                lEndPos = 115,
                lMaxLen = 8,
              },
          };

        // Order matters here too: siPrimaryIdx 0 below relies on PEROPTS_PRIMARY being added
        // before PEROPTS_PROVIDER.
        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Primary, unique index on PerOpts alone, lKeyLen 10 from its 8-wide slot plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PEROPTS",
                siIdxId = 1,
                szName = "PEROPTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16 [] {1}
              });
        // Non-unique two-column index on ProdType then Provider; lKeyLen 17 is (2 + 2) for
        // ProdType plus (11 + 2) for Provider.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PEROPTS",
                siIdxId = 2,
                szName = "PEROPTS_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 17,
                siColIdxId = new Int16 [] {2,3}
              });

        PEROPTS_idx = blankIdxPtr;

        // lRecSize 117 is the last lEndPos 115 plus two, siNumCol 12 and siNumIdx 2 match the
        // lists, and siPrimaryIdx 0 points at PEROPTS_PRIMARY.
        PEROPTS_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PEROPTS",
              siNumCol = 12,
              lRecSize = 117,
              lBufSize = 170,
              pColumn =  PEROPTS_col,
              siNumIdx = 2,
              siPrimaryIdx = 0,
              pIndex =PEROPTS_idx,
            };
      }

    }

    /// <summary>
    /// Three-column layout with the same types, widths and slots as PEREXAM: an siType 96 key of
    /// lPrec 6, a Description of lPrec 30 and one siType 2 column, here named Status.
    /// </summary>
    public class PERPROG
    {
    public List<stHdrOO4Ocol> PERPROG_col 
      { get; set; }
    public List<stHdrOO4Oindex> PERPROG_idx 
      { get; set; }
    public stHdrOO4Otbl PERPROG_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PERPROG_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERPROG_tab; ;
         }

    /// <summary>
    /// Builds columns, then the index, then the descriptor that references both lists.
    /// </summary>
    public PERPROG() 
      {
        PERPROG_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // Slots run 0 to 7, 9 to 40 and 42 to 50, giving lRecSize 52.
                siColId = 1,
                szName = "PerProg",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
              },
          };

        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Primary, unique key on PerProg, with lKeyLen 9 from lMaxLen 7 plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERPROG",
                siIdxId = 1,
                szName = "PERPROG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16 [] {1}
              });

        PERPROG_idx = blankIdxPtr;

        // siNumCol, siNumIdx, lRecSize and lBufSize are the same numbers as in PEREXAM, so the two
        // descriptors differ only in their table, column and index names.
        PERPROG_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERPROG",
              siNumCol = 3,
              lRecSize = 52,
              lBufSize = 58,
              pColumn =  PERPROG_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex =PERPROG_idx,
            };
      }

    }

    /// <summary>
    /// Eight-column layout mixing siType 2 and siType 96 columns, with a non-unique index listed
    /// ahead of the primary one, as in PERCOHIS.
    /// </summary>
    public class PERSDHIS
    {
    public List<stHdrOO4Ocol> PERSDHIS_col 
      { get; set; }
    public List<stHdrOO4Oindex> PERSDHIS_idx 
      { get; set; }
    public stHdrOO4Otbl PERSDHIS_tab 
      { get; set; }

    /// <summary>
    /// Returns the stored PERSDHIS_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
         {
             return PERSDHIS_tab; ;
         }

    /// <summary>
    /// Builds columns, then both indexes, then the descriptor.
    /// </summary>
    public PERSDHIS() 
      {
        PERSDHIS_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol
              {
                // Slots run 0 to 8, 10 to 18, 20 to 22, 24 to 35, 37 to 44, 46 to 54, 56 to 64 and
                // 66 to 74. ProdType, Provider and PerSumm are siType 96 with lMaxLen lPrec plus
                // one (2, 11 and 7); the siType 2 columns are 8 wide.
                siColId = 1,
                szName = "PerSdHis",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 2,
                szName = "PerSummDis",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 3,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 22,
                lMaxLen = 2,
              },
            new stHdrOO4Ocol
              {
                siColId = 4,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 24,
                lEndPos = 35,
                lMaxLen = 11,
              },
            new stHdrOO4Ocol
              {
                siColId = 5,
                szName = "PerSumm",
                siType = 96,
                lPrec = 6,
                lBegPos = 37,
                lEndPos = 44,
                lMaxLen = 7,
              },
            new stHdrOO4Ocol
              {
                siColId = 6,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 46,
                lEndPos = 54,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 7,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 56,
                lEndPos = 64,
                lMaxLen = 8,
              },
            new stHdrOO4Ocol
              {
                siColId = 8,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 66,
                lEndPos = 74,
                lMaxLen = 8,
              },
          };

        // Because the non-unique index goes in first, the primary index ends up at list position
        // 1.
        var blankIdxPtr = new List<stHdrOO4Oindex>();

        // Non-unique index on column 2, PerSummDis, with lKeyLen 10 from its 8-wide slot plus two.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERSDHIS",
                siIdxId = 1,
                szName = "PERSDHIS_PERSUMMDIS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16 [] {2}
              });
        // Primary, unique index on column 1, PerSdHis; also lKeyLen 10, and the second entry in
        // the list.
        blankIdxPtr.Add(
            new stHdrOO4Oindex
              {
                szTableName = "PERSDHIS",
                siIdxId = 2,
                szName = "PERSDHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16 [] {1}
              });

        PERSDHIS_idx = blankIdxPtr;

        // lRecSize 76 is the last lEndPos 74 plus two; siPrimaryIdx 1 is the list position of
        // PERSDHIS_PRIMARY, which differs from its siIdxId of 2.
        PERSDHIS_tab =
          new stHdrOO4Otbl
            {
              szTableName = "PERSDHIS",
              siNumCol = 8,
              lRecSize = 76,
              lBufSize = 106,
              pColumn =  PERSDHIS_col,
              siNumIdx = 2,
              siPrimaryIdx = 1,
              pIndex =PERSDHIS_idx,
            };
      }

    }

}
