/*
 * Each class hard-codes the layout of one database table for the dbCheck707 checks, built entirely
 * from literal values in its constructor. The constructor first fills a column list. It then fills
 * an index list whose entries refer to columns by siColId. Last, it builds a stHdrOO4Otbl header
 * that holds both lists with their counts, record size and buffer size. GetTableDefn returns that
 * header. Nothing is computed, so every count, offset and length must be kept consistent by hand
 * when a column or index changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  /// <summary>
  /// Four columns, a non-unique index on Code and a primary key on Auto. The primary index is
  /// listed second, so siPrimaryIdx is 1 rather than 0.
  /// </summary>
  public class SURCODE2
  {
    /// <summary>
    /// These lists are the same List objects later placed in pColumn and pIndex, so adding to them
    /// changes what the header sees, but siNumCol and siNumIdx are not updated. Assigning a new
    /// list to these properties leaves the header holding the old one.
    /// </summary>
    public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
    public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
    public stHdrOO4Otbl SURCODE2_tab { get; set; }

    /// <summary>
    /// Returns the header built by the constructor; callers reach the column and index lists
    /// through its pColumn and pIndex.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return SURCODE2_tab;
    }

    public SURCODE2()
    {
      // Columns run end to end. Each lBegPos is the previous lEndPos plus 2, and lEndPos is
      // lBegPos plus lMaxLen: Description starts at 16+2=18 and ends at 18+26=44. Columns with
      // siType 96 or 1 have lMaxLen one more than lPrec, while siType 2 columns take 8 whatever
      // their precision.
      SURCODE2_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Auto",siType= 2,lPrec= 10,lBegPos=   0,lEndPos=   8,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 2,szName= "Code",siType= 96,lPrec= 5,lBegPos=  10,lEndPos=  16,lMaxLen=   6},
        new stHdrOO4Ocol{siColId= 3,szName= "Description",siType= 96,lPrec= 25,lBegPos=  18,lEndPos=  44,lMaxLen=  26},
        new stHdrOO4Ocol{siColId= 4,szName= "Signature",siType= 2,lPrec= 5,lBegPos=  46,lEndPos=  54,lMaxLen=   8},        
      };

      SURCODE2_idx = new List<stHdrOO4Oindex>();
      // lKeyLen is the sum of lMaxLen plus 2 over the key's columns. Code has lMaxLen 6, so 6+2=8,
      // and the primary key on the 8-long Auto gives 10. siColIdxId holds siColId values, which
      // start at 1, not list positions.
      SURCODE2_idx.Add(new stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 8, siColIdxId = new short[] { 2 } });
      SURCODE2_idx.Add(new stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

      // siPrimaryIdx is the zero-based position in pIndex of the entry with siPrimary 1;
      // SURCODE2_PRIMARY is second, so the value is 1. lRecSize is the last lEndPos plus 2
      // (54+2=56), and siNumCol and siNumIdx match the list lengths.
      SURCODE2_tab = new stHdrOO4Otbl
      {
        szTableName = "SURCODE2",
        siNumCol = 4,
        lRecSize = 56,
        lBufSize = 58,
        pColumn = SURCODE2_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = SURCODE2_idx,
      };

    }
  }
  /// <summary>
  /// Seven columns, of which the 128-long Text column takes most of the 190-byte record.
  /// </summary>
  public class SURVEY2
  {
    public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
    public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
    public stHdrOO4Otbl SURVEY2_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SURVEY2_tab;
    }

    public SURVEY2()
    {
      SURVEY2_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Auto",siType= 2,lPrec= 10,lBegPos=   0,lEndPos=   8,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 2,szName= "Category",siType= 2,lPrec= 10,lBegPos=  10,lEndPos=  18,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 3,szName= "TopicId",siType= 2,lPrec= 10,lBegPos=  20,lEndPos=  28,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 4,szName= "QuestIndex",siType= 2,lPrec= 10,lBegPos=  30,lEndPos=  38,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 5,szName= "Type",siType= 2,lPrec= 10,lBegPos=  40,lEndPos=  48,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 6,szName= "Status",siType= 2,lPrec= 10,lBegPos=  50,lEndPos=  58,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 7,szName= "Text",siType= 96,lPrec= 127,lBegPos=  60,lEndPos= 188,lMaxLen= 128},        
      };

      SURVEY2_idx = new List<stHdrOO4Oindex>();
      // Composite key over Category, TopicId and QuestIndex in that order; each is 8 long, so
      // lKeyLen is 3 × (8+2) = 30.
      SURVEY2_idx.Add(new stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
      SURVEY2_idx.Add(new stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

      // The primary index is again second, hence siPrimaryIdx 1. lBufSize is a separate literal,
      // not derived here from lRecSize; in every table in this namespace it is at least lRecSize.
      SURVEY2_tab = new stHdrOO4Otbl
      {
        szTableName = "SURVEY2",
        siNumCol = 7,
        lRecSize = 190,
        lBufSize = 222,
        pColumn = SURVEY2_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = SURVEY2_idx,
      };

    }
  }
  /// <summary>
  /// Seventeen siType 2 columns, each 8 long at a 10-byte stride, so column n begins at (n-1)×10;
  /// only Id is indexed.
  /// </summary>
  public class SWIPE
  {
    public List<stHdrOO4Ocol> SWIPE_col { get; set; }
    public List<stHdrOO4Oindex> SWIPE_idx { get; set; }
    public stHdrOO4Otbl SWIPE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SWIPE_tab;
    }

    public SWIPE()
    {
      SWIPE_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Id",siType= 2,lPrec= 10,lBegPos=   0,lEndPos=   8,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 2,szName= "NoOfTracks",siType= 2,lPrec= 5,lBegPos=  10,lEndPos=  18,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 3,szName= "UserIDTrack",siType= 2,lPrec= 5,lBegPos=  20,lEndPos=  28,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 4,szName= "UserIDStart",siType= 2,lPrec= 5,lBegPos=  30,lEndPos=  38,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 5,szName= "UserIDEnd",siType= 2,lPrec= 5,lBegPos=  40,lEndPos=  48,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 6,szName= "PasswordTrack",siType= 2,lPrec= 5,lBegPos=  50,lEndPos=  58,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 7,szName= "PasswordStart",siType= 2,lPrec= 5,lBegPos=  60,lEndPos=  68,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 8,szName= "PasswordEnd",siType= 2,lPrec= 5,lBegPos=  70,lEndPos=  78,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 9,szName= "EffectiveDateTrack",siType= 2,lPrec= 5,lBegPos=  80,lEndPos=  88,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=10,szName= "EffectiveDateStart",siType= 2,lPrec= 5,lBegPos=  90,lEndPos=  98,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=11,szName= "EffectiveDateEnd",siType= 2,lPrec= 5,lBegPos= 100,lEndPos= 108,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=12,szName= "ExpiryDateTrack",siType= 2,lPrec= 5,lBegPos= 110,lEndPos= 118,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=13,szName= "ExpiryDateStart",siType= 2,lPrec= 5,lBegPos= 120,lEndPos= 128,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=14,szName= "ExpiryDateEnd",siType= 2,lPrec= 5,lBegPos= 130,lEndPos= 138,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=15,szName= "DisciplineTrack",siType= 2,lPrec= 5,lBegPos= 140,lEndPos= 148,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=16,szName= "DisciplineStart",siType= 2,lPrec= 5,lBegPos= 150,lEndPos= 158,lMaxLen=   8},
        new stHdrOO4Ocol{siColId=17,szName= "DisciplineEnd",siType= 2,lPrec= 5,lBegPos= 160,lEndPos= 168,lMaxLen=   8},        
      };

      SWIPE_idx = new List<stHdrOO4Oindex>();
      // The sole index is the primary one, so it sits at position 0 and siPrimaryIdx below is 0.
      SWIPE_idx.Add(new stHdrOO4Oindex() { szTableName = "SWIPE", siIdxId = 1, szName = "SWIPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

      // lRecSize 170 is DisciplineEnd's lEndPos 168 plus 2.
      SWIPE_tab = new stHdrOO4Otbl
      {
        szTableName = "SWIPE",
        siNumCol = 17,
        lRecSize = 170,
        lBufSize = 266,
        pColumn = SWIPE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SWIPE_idx,
      };

    }
  }
  /// <summary>
  /// Keyed by Symbol, whose lMaxLen 7 gives the primary key an lKeyLen of 7+2=9.
  /// </summary>
  public class SYMBOL
  {
    public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
    public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
    public stHdrOO4Otbl SYMBOL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SYMBOL_tab;
    }

    public SYMBOL()
    {
      // Filename, with siType 1 and lPrec 255, takes 256 positions. CONTENT, with siType 113, has
      // lPrec 1 but an lMaxLen of 484, the same as CONTENT in SYSBLOB.
      SYMBOL_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Symbol",siType= 96,lPrec= 6,lBegPos=   0,lEndPos=   7,lMaxLen=   7},
        new stHdrOO4Ocol{siColId= 2,szName= "Description",siType= 96,lPrec= 30,lBegPos=   9,lEndPos=  40,lMaxLen=  31},
        new stHdrOO4Ocol{siColId= 3,szName= "Filename",siType= 1,lPrec= 255,lBegPos=  42,lEndPos= 298,lMaxLen= 256},
        new stHdrOO4Ocol{siColId= 4,szName= "MirrorToSide",siType= 2,lPrec= 5,lBegPos= 300,lEndPos= 308,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 5,szName= "MirrorToLower",siType= 2,lPrec= 5,lBegPos= 310,lEndPos= 318,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 6,szName= "ShowDental",siType= 2,lPrec= 5,lBegPos= 320,lEndPos= 328,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 7,szName= "ShowPerio",siType= 2,lPrec= 5,lBegPos= 330,lEndPos= 338,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 8,szName= "CONTENT",siType=113,lPrec= 1,lBegPos= 340,lEndPos= 824,lMaxLen= 484},        
      };

      SYMBOL_idx = new List<stHdrOO4Oindex>();
      SYMBOL_idx.Add(new stHdrOO4Oindex() { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
      // This entry lists no key columns, so siFldsInKey and lKeyLen are both 0, which fits the
      // summing rule for an empty key. siUnique is still 1, and siNumIdx counts it.
      SYMBOL_idx.Add(new stHdrOO4Oindex() { szTableName = "SYMBOL", siIdxId = 2, szName = "SYS_IL0000035199C00008$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

      SYMBOL_tab = new stHdrOO4Otbl
      {
        szTableName = "SYMBOL",
        siNumCol = 8,
        lRecSize = 826,
        lBufSize = 862,
        pColumn = SYMBOL_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = SYMBOL_idx,
      };

    }
  }
  /// <summary>
  /// Like SYMBOL, this table ends in a 484-long CONTENT column and carries an index entry with no
  /// key columns.
  /// </summary>
  public class SYSBLOB
  {
    public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
    public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
    public stHdrOO4Otbl SYSBLOB_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SYSBLOB_tab;
    }

    public SYSBLOB()
    {
      SYSBLOB_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Id",siType= 2,lPrec= 10,lBegPos=   0,lEndPos=   8,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 2,szName= "Type",siType= 2,lPrec= 5,lBegPos=  10,lEndPos=  18,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 3,szName= "Name",siType= 1,lPrec= 255,lBegPos=  20,lEndPos= 276,lMaxLen= 256},
        new stHdrOO4Ocol{siColId= 4,szName= "CONTENT",siType=113,lPrec= 1,lBegPos= 278,lEndPos= 762,lMaxLen= 484},        
      };

      SYSBLOB_idx = new List<stHdrOO4Oindex>();
      SYSBLOB_idx.Add(new stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // Key on Type then Name: (8+2) + (256+2) = 268.
      SYSBLOB_idx.Add(new stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 2, 3 } });
      SYSBLOB_idx.Add(new stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 3, szName = "SYS_IL0000035183C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

      SYSBLOB_tab = new stHdrOO4Otbl
      {
        szTableName = "SYSBLOB",
        siNumCol = 4,
        lRecSize = 764,
        lBufSize = 774,
        pColumn = SYSBLOB_col,
        siNumIdx = 3,
        siPrimaryIdx = 0,
        pIndex = SYSBLOB_idx,
      };

    }
  }
  /// <summary>
  /// Keyed by the text column Name; the 1001-long Value and Description columns push the record to
  /// 2274.
  /// </summary>
  public class SYSOPTS
  {
    public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
    public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
    public stHdrOO4Otbl SYSOPTS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SYSOPTS_tab;
    }

    public SYSOPTS()
    {
      SYSOPTS_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "Name",siType= 1,lPrec= 255,lBegPos=   0,lEndPos= 256,lMaxLen= 256},
        new stHdrOO4Ocol{siColId= 2,szName= "Value",siType= 1,lPrec= 1000,lBegPos= 258,lEndPos=1259,lMaxLen=1001},
        new stHdrOO4Ocol{siColId= 3,szName= "Type",siType= 2,lPrec= 5,lBegPos=1261,lEndPos=1269,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 4,szName= "Description",siType= 1,lPrec= 1000,lBegPos=1271,lEndPos=2272,lMaxLen=1001},        
      };

      SYSOPTS_idx = new List<stHdrOO4Oindex>();
      // Name has lMaxLen 256, so the key length is 256+2=258.
      SYSOPTS_idx.Add(new stHdrOO4Oindex() { szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });

      SYSOPTS_tab = new stHdrOO4Otbl
      {
        szTableName = "SYSOPTS",
        siNumCol = 4,
        lRecSize = 2274,
        lBufSize = 2278,
        pColumn = SYSOPTS_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SYSOPTS_idx,
      };

    }
  }
  /// <summary>
  /// Single-column table with no indexes.
  /// </summary>
  public class TABLE_OF_DATES
  {
    public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
    public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
    public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return TABLE_OF_DATES_tab;
    }

    public TABLE_OF_DATES()
    {
      TABLE_OF_DATES_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "ONEDAY",siType= 12,lPrec= 1,lBegPos=   0,lEndPos=   8,lMaxLen=   8},        
      };

      // TABLE_OF_DATES_idx is never assigned and stays null, and pIndex is null rather than an
      // empty list. Code reading indexes from this header must guard against null or go by
      // siNumIdx 0; siPrimaryIdx 0 points at no entry.
      TABLE_OF_DATES_tab = new stHdrOO4Otbl
      {
        szTableName = "TABLE_OF_DATES",
        siNumCol = 1,
        lRecSize = 10,
        lBufSize = 10,
        pColumn = TABLE_OF_DATES_col,
        siNumIdx = 0,
        siPrimaryIdx = 0,
        pIndex = null,
      };

    }
  }
  /// <summary>
  /// Six columns, with Expires sharing siType 12 with ONEDAY in TABLE_OF_DATES, and two indexes.
  /// </summary>
  public class TCUNLOCK
  {
    public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
    public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
    public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return TCUNLOCK_tab;
    }

    public TCUNLOCK()
    {
      TCUNLOCK_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId= 1,szName= "TCUnlock",siType= 2,lPrec= 10,lBegPos=   0,lEndPos=   8,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 2,szName= "User",siType= 2,lPrec= 10,lBegPos=  10,lEndPos=  18,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 3,szName= "Patient",siType= 2,lPrec= 10,lBegPos=  20,lEndPos=  28,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 4,szName= "Expires",siType= 12,lPrec= 1,lBegPos=  30,lEndPos=  38,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 5,szName= "AppUser",siType= 2,lPrec= 10,lBegPos=  40,lEndPos=  48,lMaxLen=   8},
        new stHdrOO4Ocol{siColId= 6,szName= "Audit",siType= 2,lPrec= 10,lBegPos=  50,lEndPos=  58,lMaxLen=   8},        
      };

      TCUNLOCK_idx = new List<stHdrOO4Oindex>();
      TCUNLOCK_idx.Add(new stHdrOO4Oindex() { szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // Composite key over User, Patient and Expires, each 8 long: 3 × (8+2) = 30. The key holds
      // siColId values 2, 3 and 4, not zero-based positions.
      TCUNLOCK_idx.Add(new stHdrOO4Oindex() { szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });

      // The primary index is first, so siPrimaryIdx is 0; lRecSize 60 is Audit's lEndPos 58 plus
      // 2.
      TCUNLOCK_tab = new stHdrOO4Otbl
      {
        szTableName = "TCUNLOCK",
        siNumCol = 6,
        lRecSize = 60,
        lBufSize = 90,
        pColumn = TCUNLOCK_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = TCUNLOCK_idx,
      };

    }
  }
}
