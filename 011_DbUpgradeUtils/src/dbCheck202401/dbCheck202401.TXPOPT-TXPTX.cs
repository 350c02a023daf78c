/*
 * Defines the expected layout of five tables as column, index and table descriptors. Every value
 * is a literal, and each constructor builds them in a fixed order: first the column list, then the
 * index list, then a table descriptor that holds references to both lists plus counts and sizes.
 * GetTableDefn returns that descriptor. No value is computed from another, so changing a table
 * means keeping several numbers in step by hand: column positions, siNumCol, siNumIdx, lRecSize
 * and index key lengths. Instances share no state, and each new object builds its own lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  #region TABLES

  /// <summary>
  /// Twelve-column table whose siPrimary index is on its first column, TxPOpt, with a second,
  /// non-unique index on TxPlan.
  /// </summary>
  public class TXPOPT
  {
    /// <summary>
    /// Column descriptors in siColId order. The table descriptor built in the constructor points at
    /// this same list object, so assigning a new list here afterwards leaves the descriptor on the
    /// old one.
    /// </summary>
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPOPT_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPOPT_idx { get; set; }
    /// <summary>
    /// Its siNumCol, siNumIdx and lRecSize are typed literals, not counted from the lists, so they
    /// must be edited together with the lists.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPOPT_tab { get; set; }

    /// <summary>
    /// Returns whatever TXPOPT_tab holds, normally the descriptor the constructor built; nothing is
    /// rebuilt on each call.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return TXPOPT_tab;
    }

    public TXPOPT()
    {
      // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes after
      // that end. For example, Description starts at 20, ends at 20+61=81, and NeedsConsultantAppr
      // then starts at 83. Columns with siType 2 or 12 have lMaxLen 8 whatever their lPrec, while
      // siType 1 columns have lPrec plus one, here 60+1=61.
      this.TXPOPT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TxPOpt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Description", siType=1, lPrec=60, lBegPos=20, lEndPos=81, lMaxLen=61 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="NeedsConsultantAppr", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="InstructorApproved", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=6, szName="Total", siType=2, lPrec=0, lBegPos=103, lEndPos=111, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=7, szName="InsTotal", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=8, szName="AppUser", siType=2, lPrec=10, lBegPos=123, lEndPos=131, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=9, szName="AppDateTime", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=10, szName="AppNA", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=163, lEndPos=171, lMaxLen=8 },
      };

      // siColIdxId holds siColId values, not list positions, so {2} refers to TxPlan. lKeyLen
      // equals the summed lPrec of the key columns, 10 for one lPrec-10 column.
      this.TXPOPT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPOPT", siIdxId=1, szName="TXPOPT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPOPT", siIdxId=2, szName="TXPOPT_TXPLAN", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
      };

      // Must come after both lists because it reads them; placed earlier it would capture nulls.
      // lRecSize is the last lEndPos plus two (171+2=173). siPrimaryIdx 0 matches the zero-based
      // position of the siPrimary=1 entry in the index list, not its siIdxId of 1.
      this.TXPOPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "TXPOPT",
        siNumCol = 12,
        lRecSize = 173,
        lBufSize = 234,
        pColumn = TXPOPT_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = TXPOPT_idx
      };
    }
  }

  /// <summary>
  /// Holds the same columns as TXPOPT preceded by a new first column, TxPOptH, which carries the
  /// siPrimary index; its secondary index is on TxPOpt instead of TxPlan.
  /// </summary>
  public class TXPOPTH
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPOPTH_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPOPTH_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPOPTH_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return TXPOPTH_tab;
    }

    public TXPOPTH()
    {
      // Inserting one leading eight-byte column shifts every later position by 10 (8 bytes plus
      // the two-byte gap). So TxPOpt moves from 0 to 10, and Audit ends at 181 instead of 171.
      this.TXPOPTH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TxPOptH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TxPOpt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="TxPlan", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=60, lBegPos=30, lEndPos=91, lMaxLen=61 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="NeedsConsultantAppr", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=6, szName="InstructorApproved", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=7, szName="Total", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=8, szName="InsTotal", siType=2, lPrec=0, lBegPos=123, lEndPos=131, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=9, szName="AppUser", siType=2, lPrec=10, lBegPos=133, lEndPos=141, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=10, szName="AppDateTime", siType=12, lPrec=1, lBegPos=143, lEndPos=151, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=11, szName="AppNA", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=12, szName="Deleted", siType=2, lPrec=5, lBegPos=163, lEndPos=171, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=13, szName="Audit", siType=2, lPrec=10, lBegPos=173, lEndPos=181, lMaxLen=8 },
      };

      // Column 2 is TxPOpt in this table, so the same siColIdxId {2} that means TxPlan in TXPOPT
      // points at a different column here.
      this.TXPOPTH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPOPTH", siIdxId=1, szName="TXPOPTH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPOPTH", siIdxId=2, szName="TXPOPTH_TXPOPT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
      };

      // lRecSize follows the same rule, 181+2=183, ten more than TXPOPT. lBufSize is a separate
      // literal with no formula here, so it cannot be recomputed from the columns.
      this.TXPOPTH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "TXPOPTH",
        siNumCol = 13,
        lRecSize = 183,
        lBufSize = 250,
        pColumn = TXPOPTH_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = TXPOPTH_idx
      };
    }
  }

  /// <summary>
  /// Four-column table whose siPrimary index combines TxPlan and PtPrb, so only the pair of values,
  /// not either one alone, is marked unique.
  /// </summary>
  public class TXPPRB
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPPRB_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPPRB_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPPRB_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return TXPPRB_tab;
    }

    public TXPPRB()
    {
      // With no leading id column, the four eight-byte columns sit at 0, 10, 20 and 30.
      this.TXPPRB_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TxPlan", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="PtPrb", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
      };

      // The primary index has siFldsInKey 2 and lKeyLen 20, the two lPrec-10 columns 1 and 2
      // summed. In every entry of this file siFldsInKey matches the length of siColIdxId.
      this.TXPPRB_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPPRB", siIdxId=1, szName="TXPPRB_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPPRB", siIdxId=2, szName="TXPPRB_PTPRB", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
      };

      // The last column ends at 38, which gives lRecSize 40.
      this.TXPPRB_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "TXPPRB",
        siNumCol = 4,
        lRecSize = 40,
        lBufSize = 58,
        pColumn = TXPPRB_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = TXPPRB_idx
      };
    }
  }

  /// <summary>
  /// Puts its own single-column siPrimary key, TxPPrbH, ahead of the TXPPRB columns. The composite
  /// key becomes a non-unique index, so the same TxPlan and PtPrb pair may occur on several rows.
  /// </summary>
  public class TXPPRBH
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPPRBH_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPPRBH_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPPRBH_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return TXPPRBH_tab;
    }

    public TXPPRBH()
    {
      // Positions are TXPPRB's shifted by 10 for the new leading column, so PtPrb now starts at
      // 20.
      this.TXPPRBH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TxPPrbH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="PtPrb", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
      };

      // The second index names columns 2 and 3, which are TxPlan and PtPrb here after the shift,
      // hence siFldsInKey 2 and lKeyLen 20.
      this.TXPPRBH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPPRBH", siIdxId=1, szName="TXPPRBH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPPRBH", siIdxId=2, szName="TXPPRBH_TXPLANPTPRB", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{2,3} },
      };

      // Audit ends at 48, giving lRecSize 50.
      this.TXPPRBH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "TXPPRBH",
        siNumCol = 5,
        lRecSize = 50,
        lBufSize = 74,
        pColumn = TXPPRBH_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = TXPPRBH_idx
      };
    }
  }

  /// <summary>
  /// Thirty-column table keyed on TxPTx. It carries the TxPOpt and TxPlan columns also found above
  /// and a Treatme2Id column, each with its own non-unique index.
  /// </summary>
  public class TXPTX
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPTX_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPTX_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPTX_tab { get; set; }

    /// <summary>
    /// Returns the stored descriptor, as the other four classes do.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return TXPTX_tab;
    }

    public TXPTX()
    {
      // Text is the wide column: siType 1 with lPrec 4000 gives lMaxLen 4001, so it runs from 40
      // to 4041 and every later column starts at 4043 or beyond. siType 96 columns also take lPrec
      // plus one, for example Provider at 10+1=11, from 4063 to 4074. Changing Text's width means
      // recomputing every later lBegPos and lEndPos, and lRecSize.
      this.TXPTX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="TxPTx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="TxPOpt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="TxPlan", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="TxPTxType", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Text", siType=1, lPrec=4000, lBegPos=40, lEndPos=4041, lMaxLen=4001 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=6, szName="TxPTxDateTime", siType=12, lPrec=1, lBegPos=4043, lEndPos=4051, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=7, szName="Order", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=8, szName="Provider", siType=96, lPrec=10, lBegPos=4063, lEndPos=4074, lMaxLen=11 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=9, szName="Code", siType=96, lPrec=7, lBegPos=4076, lEndPos=4084, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=10, szName="Description", siType=1, lPrec=60, lBegPos=4086, lEndPos=4147, lMaxLen=61 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=11, szName="MacroSeq", siType=2, lPrec=10, lBegPos=4149, lEndPos=4157, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=12, szName="Site", siType=96, lPrec=3, lBegPos=4159, lEndPos=4163, lMaxLen=4 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=13, szName="Site2", siType=96, lPrec=3, lBegPos=4165, lEndPos=4169, lMaxLen=4 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=14, szName="Surface", siType=96, lPrec=6, lBegPos=4171, lEndPos=4178, lMaxLen=7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=15, szName="Phase", siType=96, lPrec=2, lBegPos=4180, lEndPos=4183, lMaxLen=3 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=16, szName="Sequence", siType=2, lPrec=5, lBegPos=4185, lEndPos=4193, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=17, szName="Status", siType=96, lPrec=1, lBegPos=4195, lEndPos=4197, lMaxLen=2 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=18, szName="Total", siType=2, lPrec=0, lBegPos=4199, lEndPos=4207, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=19, szName="InsTotal", siType=2, lPrec=0, lBegPos=4209, lEndPos=4217, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=20, szName="HeldTotal", siType=2, lPrec=5, lBegPos=4219, lEndPos=4227, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=21, szName="ClaimDoctor", siType=96, lPrec=10, lBegPos=4229, lEndPos=4240, lMaxLen=11 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=22, szName="Discipline", siType=96, lPrec=15, lBegPos=4242, lEndPos=4258, lMaxLen=16 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=23, szName="Unit", siType=2, lPrec=0, lBegPos=4260, lEndPos=4268, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=24, szName="Custom1", siType=96, lPrec=6, lBegPos=4270, lEndPos=4277, lMaxLen=7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=25, szName="Custom2", siType=96, lPrec=6, lBegPos=4279, lEndPos=4286, lMaxLen=7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=26, szName="PtAccepted", siType=2, lPrec=5, lBegPos=4288, lEndPos=4296, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=27, szName="PtAcceptDateTime", siType=12, lPrec=1, lBegPos=4298, lEndPos=4306, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=28, szName="Treatme2Id", siType=2, lPrec=10, lBegPos=4308, lEndPos=4316, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=29, szName="Deleted", siType=2, lPrec=5, lBegPos=4318, lEndPos=4326, lMaxLen=8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=30, szName="Audit", siType=2, lPrec=10, lBegPos=4328, lEndPos=4336, lMaxLen=8 },
      };

      // Indexes are ordered by siIdxId, not by column. TXPTX_TREATME2ID is id 2 and points at
      // column 28, then TxPlan (column 3) and TxPOpt (column 2) follow as ids 3 and 4. Each key
      // uses a single lPrec-10 column, hence lKeyLen 10 throughout.
      this.TXPTX_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPTX", siIdxId=1, szName="TXPTX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPTX", siIdxId=2, szName="TXPTX_TREATME2ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{28} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPTX", siIdxId=3, szName="TXPTX_TXPLAN", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{3} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="TXPTX", siIdxId=4, szName="TXPTX_TXPOPT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
      };

      // siNumCol 30 and siNumIdx 4 must match the list counts. lRecSize is Audit's lEndPos plus
      // two, 4336+2=4338.
      this.TXPTX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "TXPTX",
        siNumCol = 30,
        lRecSize = 4338,
        lBufSize = 4442,
        pColumn = TXPTX_col,
        siNumIdx = 4,
        siPrimaryIdx = 0,
        pIndex = TXPTX_idx
      };
    }
  }

  #endregion

}
