/*
 * Builds fixed in-memory layout definitions for eight tables, one class per table. Each
 * constructor fills a column list with byte positions and lengths, then an index list whose keys
 * name columns by siColId, and last a table record that takes both lists along with counts and
 * sizes that match them. GetTableDefn returns that record, and no list or record is shared between
 * classes or instances. Every class follows one layout rule: a column ends at lBegPos plus
 * lMaxLen, the next column starts two bytes later, and lRecSize is the last lEndPos plus two.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
  /// <summary>
  /// Layout of STMTJOB: 33 columns under one primary key made of Id and StatemntId together.
  /// </summary>
  public class STMTJOB
  {
    /// <summary>
    /// Columns in record order; each siColId equals its one-based place in the list, and that is
    /// the number the index entries put in siColIdxId.
    /// </summary>
    public List<stHdrOO4Ocol> STMTJOB_col { get; set; }
    public List<stHdrOO4Oindex> STMTJOB_idx { get; set; }
    public stHdrOO4Otbl STMTJOB_tab { get; set; }
    /// <summary>
    /// Returns the current value of STMTJOB_tab, which is what the constructor built unless a
    /// caller has since replaced it through the public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return STMTJOB_tab;
    }
    /// <summary>
    /// The steps run in a fixed order: columns, then indexes, then the table record that takes both
    /// lists.
    /// </summary>
    public STMTJOB()
    {
      // Columns with siType 1 reserve lPrec plus one bytes: AcctName has lPrec 128, so lMaxLen is
      // 129 and it spans 20 to 149, with AcctAddress1 starting two bytes later at 151. Columns
      // with siType 2 take 8 bytes in every class here, whatever their lPrec (0, 5 or 10).
      STMTJOB_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "StatemntId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "AcctName", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 4, szName = "AcctAddress1", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 5, szName = "AcctAddress2", siType = 1, lPrec = 128, lBegPos = 282, lEndPos = 411, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 6, szName = "AcctAddress3", siType = 1, lPrec = 128, lBegPos = 413, lEndPos = 542, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 7, szName = "AcctAddress4", siType = 1, lPrec = 128, lBegPos = 544, lEndPos = 673, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 8, szName = "AcctChart", siType = 1, lPrec = 16, lBegPos = 675, lEndPos = 692, lMaxLen = 17 },
        new stHdrOO4Ocol { siColId = 9, szName = "FirstPatientName", siType = 1, lPrec = 128, lBegPos = 694, lEndPos = 823, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 10, szName = "TrxPatientName", siType = 1, lPrec = 128, lBegPos = 825, lEndPos = 954, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 11, szName = "PtTotal", siType = 2, lPrec = 0, lBegPos = 956, lEndPos = 964, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 12, szName = "PtCurrent", siType = 2, lPrec = 0, lBegPos = 966, lEndPos = 974, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 13, szName = "Pt30", siType = 2, lPrec = 0, lBegPos = 976, lEndPos = 984, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 14, szName = "Pt60", siType = 2, lPrec = 0, lBegPos = 986, lEndPos = 994, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 15, szName = "Pt90", siType = 2, lPrec = 0, lBegPos = 996, lEndPos = 1004, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 16, szName = "InsCurrent", siType = 2, lPrec = 0, lBegPos = 1006, lEndPos = 1014, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 17, szName = "Ins30", siType = 2, lPrec = 0, lBegPos = 1016, lEndPos = 1024, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 18, szName = "Ins60", siType = 2, lPrec = 0, lBegPos = 1026, lEndPos = 1034, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 19, szName = "Ins90", siType = 2, lPrec = 0, lBegPos = 1036, lEndPos = 1044, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 20, szName = "OpenBal", siType = 2, lPrec = 0, lBegPos = 1046, lEndPos = 1054, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 21, szName = "AmountDue", siType = 2, lPrec = 0, lBegPos = 1056, lEndPos = 1064, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 22, szName = "PlanOpenBal", siType = 2, lPrec = 0, lBegPos = 1066, lEndPos = 1074, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 23, szName = "PlanDue", siType = 2, lPrec = 0, lBegPos = 1076, lEndPos = 1084, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 24, szName = "NextFee", siType = 2, lPrec = 0, lBegPos = 1086, lEndPos = 1094, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 25, szName = "NextFeeDate", siType = 1, lPrec = 100, lBegPos = 1096, lEndPos = 1197, lMaxLen = 101 },
        new stHdrOO4Ocol { siColId = 26, szName = "Dunning", siType = 1, lPrec = 128, lBegPos = 1199, lEndPos = 1328, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 27, szName = "Policy1", siType = 2, lPrec = 10, lBegPos = 1330, lEndPos = 1338, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 28, szName = "Policy2", siType = 2, lPrec = 10, lBegPos = 1340, lEndPos = 1348, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 29, szName = "Policy3", siType = 2, lPrec = 10, lBegPos = 1350, lEndPos = 1358, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 30, szName = "PrintInsAR", siType = 2, lPrec = 5, lBegPos = 1360, lEndPos = 1368, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 31, szName = "Pt120", siType = 2, lPrec = 0, lBegPos = 1370, lEndPos = 1378, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 32, szName = "Ins120", siType = 2, lPrec = 0, lBegPos = 1380, lEndPos = 1388, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 33, szName = "AcctPatId", siType = 2, lPrec = 10, lBegPos = 1390, lEndPos = 1398, lMaxLen = 8 }
      };
      // Key length adds lMaxLen plus the two-byte gap for each key column: Id and StatemntId are 8
      // bytes each, so (8+2)+(8+2) gives lKeyLen 20.
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      tmpList.Add(new stHdrOO4Oindex { szTableName = "STMTJOB", siIdxId = 1, szName = "STMTJOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
      STMTJOB_idx = tmpList;
      // Built only after both lists are assigned; moved above them, it would receive null for
      // pColumn and pIndex. siNumCol 33 and siNumIdx 1 equal the list counts, and lRecSize 1400 is
      // AcctPatId's lEndPos 1398 plus 2, so adding or resizing a column means updating these
      // values with it.
      STMTJOB_tab = new stHdrOO4Otbl
      {
        szTableName = "STMTJOB",
        siNumCol = 33,
        lRecSize = 1400,
        lBufSize = 1538,
        pColumn = STMTJOB_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = STMTJOB_idx
      };
    }
  }
  /// <summary>
  /// Layout of STNCLEXC: three columns, with StationId and Clinic together forming the primary key.
  /// </summary>
  public class STNCLEXC
  {
    public List<stHdrOO4Ocol> STNCLEXC_col { get; set; }
    public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; }
    public stHdrOO4Otbl STNCLEXC_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return STNCLEXC_tab;
    }
    public STNCLEXC()
    {
      // SignInMsg has lPrec 255, so lMaxLen is 256 and it spans 20 to 276; adding the trailing two
      // bytes gives the record size of 278.
      STNCLEXC_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "SignInMsg", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // Both key columns are 8 bytes, so (8+2)+(8+2) gives lKeyLen 20, the same as STMTJOB's
      // two-column key.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "STNCLEXC", siIdxId = 1, szName = "STNCLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
      STNCLEXC_idx = tmpList;
      STNCLEXC_tab = new stHdrOO4Otbl
      {
        szTableName = "STNCLEXC",
        siNumCol = 3,
        lRecSize = 278,
        lBufSize = 286,
        pColumn = STNCLEXC_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = STNCLEXC_idx
      };
    }
  }
  /// <summary>
  /// Layout of STNGRP: three columns with a single-column primary key on StnGrp.
  /// </summary>
  public class STNGRP
  {
    public List<stHdrOO4Ocol> STNGRP_col { get; set; }
    public List<stHdrOO4Oindex> STNGRP_idx { get; set; }
    public stHdrOO4Otbl STNGRP_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return STNGRP_tab;
    }
    public STNGRP()
    {
      // siType 96 columns are sized like siType 1, lPrec plus one: StnGrp has lPrec 6 and lMaxLen
      // 7, so it ends at 7 and Description starts at 9.
      STNGRP_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "StnGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // lKeyLen 9 is StnGrp's 7 bytes plus the two-byte gap.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "STNGRP", siIdxId = 1, szName = "STNGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
      STNGRP_idx = tmpList;
      // lRecSize 52 is Inactive's lEndPos 50 plus 2.
      STNGRP_tab = new stHdrOO4Otbl
      {
        szTableName = "STNGRP",
        siNumCol = 3,
        lRecSize = 52,
        lBufSize = 58,
        pColumn = STNGRP_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = STNGRP_idx
      };
    }
  }
  /// <summary>
  /// Layout of STNGRPIT: a StnGrp column and a Station column, both in the primary key.
  /// </summary>
  public class STNGRPIT
  {
    public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
    public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
    public stHdrOO4Otbl STNGRPIT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return STNGRPIT_tab;
    }
    public STNGRPIT()
    {
      STNGRPIT_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "StnGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "Station", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // The key mixes column sizes: StnGrp gives 7+2 and Station gives 8+2, so lKeyLen is 19.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "STNGRPIT", siIdxId = 1, szName = "STNGRPIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
      STNGRPIT_idx = tmpList;
      // lRecSize 19 equals the key length because every column of this table is in the key.
      STNGRPIT_tab = new stHdrOO4Otbl
      {
        szTableName = "STNGRPIT",
        siNumCol = 2,
        lRecSize = 19,
        lBufSize = 26,
        pColumn = STNGRPIT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = STNGRPIT_idx
      };
    }
  }
  /// <summary>
  /// Layout of SUBLIST: a Procedure and a SubProcedure column, both siType 96 with lPrec 7,
  /// together forming the primary key.
  /// </summary>
  public class SUBLIST
  {
    public List<stHdrOO4Ocol> SUBLIST_col { get; set; }
    public List<stHdrOO4Oindex> SUBLIST_idx { get; set; }
    public stHdrOO4Otbl SUBLIST_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SUBLIST_tab;
    }
    public SUBLIST()
    {
      // Each column has lPrec 7 and so lMaxLen 8; Procedure spans 0 to 8 and SubProcedure starts
      // at 10.
      SUBLIST_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "SubProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // (8+2)+(8+2) gives lKeyLen 20, which again covers the whole record.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "SUBLIST", siIdxId = 1, szName = "SUBLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
      SUBLIST_idx = tmpList;
      SUBLIST_tab = new stHdrOO4Otbl
      {
        szTableName = "SUBLIST",
        siNumCol = 2,
        lRecSize = 20,
        lBufSize = 22,
        pColumn = SUBLIST_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SUBLIST_idx
      };
    }
  }
  /// <summary>
  /// Layout of SUMMCODE: eight columns with a single-column primary key on SummCode.
  /// </summary>
  public class SUMMCODE
  {
    public List<stHdrOO4Ocol> SUMMCODE_col { get; set; }
    public List<stHdrOO4Oindex> SUMMCODE_idx { get; set; }
    public stHdrOO4Otbl SUMMCODE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SUMMCODE_tab;
    }
    public SUMMCODE()
    {
      // Each siType 1 column has lPrec 30, so lMaxLen is 31; Description spans 19 to 50 and
      // Value1Desc starts at 52.
      SUMMCODE_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 4, szName = "Value1Desc", siType = 1, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 5, szName = "Value2Desc", siType = 1, lPrec = 30, lBegPos = 85, lEndPos = 116, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 6, szName = "AllowOverride", siType = 2, lPrec = 5, lBegPos = 118, lEndPos = 126, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "ShowInAlerts", siType = 2, lPrec = 5, lBegPos = 128, lEndPos = 136, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // lKeyLen 9 is SummCode's 7 bytes plus the two-byte gap.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "SUMMCODE", siIdxId = 1, szName = "SUMMCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
      SUMMCODE_idx = tmpList;
      // lRecSize 148 is Inactive's lEndPos 146 plus 2.
      SUMMCODE_tab = new stHdrOO4Otbl
      {
        szTableName = "SUMMCODE",
        siNumCol = 8,
        lRecSize = 148,
        lBufSize = 178,
        pColumn = SUMMCODE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SUMMCODE_idx
      };
    }
  }
  /// <summary>
  /// Layout of SUNDRY, the only class here with two indexes, and the only one whose primary index
  /// is not first in the list.
  /// </summary>
  public class SUNDRY
  {
    public List<stHdrOO4Ocol> SUNDRY_col { get; set; }
    public List<stHdrOO4Oindex> SUNDRY_idx { get; set; }
    public stHdrOO4Otbl SUNDRY_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SUNDRY_tab;
    }
    public SUNDRY()
    {
      // Description and BarCode use siType 96 here, while STNGRP and SUMMCODE give Description
      // siType 1; both types are sized as lPrec plus one, so each spans 31 bytes.
      SUNDRY_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = "BarCode", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 4, szName = "HasLimit", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "MaxOut", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "Level", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "IsLeaf", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 9, szName = "Id", siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 10, szName = "Disposable", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 11, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 12, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 155, lEndPos = 163, lMaxLen = 8 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // Secondary index on Id (siColId 9), with siPrimary and siUnique both 0; its key is Id's 8
      // bytes plus the two-byte gap, so lKeyLen is 10.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "SUNDRY", siIdxId = 1, szName = "SUNDRY_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } });
      // Listed second with siIdxId 2, so the table record below names it with siPrimaryIdx 1,
      // because siIdxId counts from one while siPrimaryIdx is a zero-based list position.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "SUNDRY", siIdxId = 2, szName = "SUNDRY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
      SUNDRY_idx = tmpList;
      // siNumIdx 2 matches the two index entries, and lRecSize 165 is Amount's lEndPos 163 plus 2.
      SUNDRY_tab = new stHdrOO4Otbl
      {
        szTableName = "SUNDRY",
        siNumCol = 12,
        lRecSize = 165,
        lBufSize = 226,
        pColumn = SUNDRY_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = SUNDRY_idx
      };
    }
  }
  /// <summary>
  /// Layout of SUPPLMNT: a Supplement column and a Description column, both siType 96, with
  /// Supplement alone as the primary key.
  /// </summary>
  public class SUPPLMNT
  {
    public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
    public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
    public stHdrOO4Otbl SUPPLMNT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SUPPLMNT_tab;
    }
    public SUPPLMNT()
    {
      SUPPLMNT_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol { siColId = 1, szName = "Supplement", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
      };
      List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
      // lKeyLen 9 is Supplement's 7 bytes plus the two-byte gap.
      tmpList.Add(new stHdrOO4Oindex { szTableName = "SUPPLMNT", siIdxId = 1, szName = "SUPPLMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
      SUPPLMNT_idx = tmpList;
      // lRecSize 42 is Description's lEndPos 40 plus 2, and siPrimaryIdx 0 points to the only
      // index entry.
      SUPPLMNT_tab = new stHdrOO4Otbl
      {
        szTableName = "SUPPLMNT",
        siNumCol = 2,
        lRecSize = 42,
        lBufSize = 46,
        pColumn = SUPPLMNT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SUPPLMNT_idx
      };
    }
  }
}
