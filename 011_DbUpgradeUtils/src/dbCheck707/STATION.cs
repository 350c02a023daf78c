/*
 * Supplies the STATION table definition as literals. The constructor lists nine column descriptors
 * and a single primary index, then wraps them in a table descriptor that GetTableDefn returns, so
 * each instance describes the same layout.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class STATION
  {
    public List<stHdrOO4Ocol> STATION_col { get; set; }
    public List<stHdrOO4Oindex> STATION_idx { get; set; }
    public stHdrOO4Otbl STATION_tab { get; set; }

    /// <summary>
    /// Returns the table descriptor assembled in the constructor, or a replacement assigned through
    /// the public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return STATION_tab;
    }

    public STATION()
    {
      // Columns with siType 1 carry lMaxLen one more than lPrec (128 gives 129). Terminal
      // therefore spans 20..149, which pushes EnvVariable to 151 rather than a multiple of ten,
      // and every later offset follows from that shift.
      STATION_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol()
        {
          siColId = 1,
          szName = "StationId",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 2,
          szName = "RegDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 3,
          szName = "Terminal",
          siType = 1,
          lPrec = 128,
          lBegPos = 20,
          lEndPos = 149,
          lMaxLen = 129
        },
        new stHdrOO4Ocol()
        {
          siColId = 4,
          szName = "EnvVariable",
          siType = 1,
          lPrec = 128,
          lBegPos = 151,
          lEndPos = 280,
          lMaxLen = 129
        },
        new stHdrOO4Ocol()
        {
          siColId = 5,
          szName = "LastLogDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 282,
          lEndPos = 290,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 6,
          szName = "Deleted",
          siType = 2,
          lPrec = 5,
          lBegPos = 292,
          lEndPos = 300,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 7,
          szName = "Version",
          siType = 2,
          lPrec = 10,
          lBegPos = 302,
          lEndPos = 310,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 8,
          szName = "Inactive",
          siType = 2,
          lPrec = 5,
          lBegPos = 312,
          lEndPos = 320,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 9,
          szName = "BuildNumber",
          siType = 2,
          lPrec = 10,
          lBegPos = 322,
          lEndPos = 330,
          lMaxLen = 8
        }
      };

      // A single-column unique key on StationId; lKeyLen 10 is its slot width 0..8 plus 2.
      STATION_idx = new List<stHdrOO4Oindex>();
      STATION_idx.Add(new stHdrOO4Oindex { szTableName = "STATION", siIdxId = 1, szName = "STATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

      // lRecSize 332 is BuildNumber's lEndPos 330 plus 2. This block reads the lists above, so it
      // stays after them.
      STATION_tab = new stHdrOO4Otbl()
      {
        szTableName = "STATION",
        siNumCol = 9,
        lRecSize = 332,
        lBufSize = 370,
        pColumn = STATION_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = STATION_idx
      };
    }
  }
}
