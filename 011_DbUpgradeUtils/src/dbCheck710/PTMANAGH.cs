/*
 * Describes the PTMANAGH table as static data: eleven column entries, a non-unique index on
 * Patient, a unique primary index on the first column, and a header that references both lists.
 * Its first column is its own key, and columns 5 through 11 repeat the PTMANAGE column names,
 * types and widths, shifted by 40 bytes. The constructor must build the lists before the header,
 * since the header stores the list references. GetTableDefn only returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class PTMANAGH
  {
    /// <summary>
    /// PTMANAGH_col
    /// </summary>
    public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }

    /// <summary>
    /// PTMANAGH_idx
    /// </summary>
    public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }

    /// <summary>
    /// PTMANAGH_tab
    /// </summary>
    public stHdrOO4Otbl PTMANAGH_tab { get; set; }

    /// <summary>
    /// Get the table (OO4O) structure definition
    /// </summary>
    /// <returns>Populated table (OO4O) structure for use in creation</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns whatever PTMANAGH_tab holds, which is the header built in the constructor unless
      // the public setter replaced it.
      return PTMANAGH_tab;
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    public PTMANAGH()
    {
      // Each entry sits 10 bytes after the previous one, 8 bytes of lMaxLen plus a 2-byte gap, so
      // Date at 30 ends at 38 and Patient starts at 40. lPrec varies (10, 5, or 1 for siType 12),
      // but lMaxLen stays 8.
      PTMANAGH_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },



      };

      PTMANAGH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // Index order matters: the header's siPrimaryIdx 1 matches list position 1, the second
          // entry, which has siIdxId 2. The Patient index keys siColId 5, and its lKeyLen 10 is
          // that column's lPrec.
          szTableName = "PTMANAGH", siIdxId = 1, szName = "PTMANAGH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{5}
        },
        new stHdrOO4Oindex
        {
          szTableName = "PTMANAGH", siIdxId = 2, szName = "PTMANAGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{1}
        }
      };

      // lRecSize 110 is the last lEndPos, 108, plus the 2-byte gap. siNumCol 11 and siNumIdx 2
      // must be kept equal to the list counts by hand, and lBufSize 170 is given, not computed.
      PTMANAGH_tab = new stHdrOO4Otbl
      {
        szTableName = "PTMANAGH",
        siNumCol = 11, lRecSize = 110, lBufSize = 170,
        pColumn = PTMANAGH_col,
        siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTMANAGH_idx
      };

    }
  }
}
