/*
 * Describes the STARTTRX table as in-memory metadata, with every value a literal. The constructor
 * fills a list of seven column descriptors, then a list of three index descriptors, then a table
 * descriptor that carries both lists along with counts and sizes. GetTableDefn hands that table
 * descriptor to callers, so they read the whole layout through one object after construction.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class STARTTRX
  {
    public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
    public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
    public stHdrOO4Otbl STARTTRX_tab { get; set; }

    /// <summary>
    /// Returns the descriptor built in the constructor, or whatever a caller later assigned to
    /// STARTTRX_tab through its public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return STARTTRX_tab;
    }

    public STARTTRX()
    {
      // Each column spans lBegPos..lEndPos with lMaxLen = lEndPos - lBegPos, and each begins two
      // past the previous lEndPos: StartTrx 0..8, StartChk 10..18, and so on up to Procedure at
      // 60..68.
      STARTTRX_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol()
        {
          siColId = 1,
          szName = "StartTrx",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 2,
          szName = "StartChk",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 3,
          szName = "Type",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 4,
          szName = "Id",
          siType = 2,
          lPrec = 10,
          lBegPos = 30,
          lEndPos = 38,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 5,
          szName = "Treatment",
          siType = 2,
          lPrec = 5,
          lBegPos = 40,
          lEndPos = 48,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 6,
          szName = "OrigRecNo",
          siType = 2,
          lPrec = 10,
          lBegPos = 50,
          lEndPos = 58,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 7,
          szName = "Procedure",
          siType = 96,
          lPrec = 7,
          lBegPos = 60,
          lEndPos = 68,
          lMaxLen = 8
        }
      };

      // Keys name columns by siColId. lKeyLen adds lEndPos - lBegPos + 2 for each key column, so
      // STARTTRX_TRXKEY over columns 3, 4 and 5 gives 10 + 10 + 10 = 30.
      STARTTRX_idx = new List<stHdrOO4Oindex>();
      STARTTRX_idx.Add(new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      STARTTRX_idx.Add(new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
      STARTTRX_idx.Add(new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });

      // Built last because it reads STARTTRX_col and STARTTRX_idx; placed earlier, it would
      // receive null lists. lRecSize 70 is the last lEndPos 68 plus 2, and siPrimaryIdx 0 is the
      // zero-based position of STARTTRX_PRIMARY in the index list.
      STARTTRX_tab = new stHdrOO4Otbl()
      {
        szTableName = "STARTTRX",
        siNumCol = 7,
        lRecSize = 70,
        lBufSize = 102,
        pColumn = STARTTRX_col,
        siNumIdx = 3,
        siPrimaryIdx = 0,
        pIndex = STARTTRX_idx
      };
    }
  }
}
