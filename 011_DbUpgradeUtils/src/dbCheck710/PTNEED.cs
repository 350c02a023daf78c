/*
 * Holds the hard-coded layout of the PTNEED table: nine columns, a non-unique index on Patient and
 * a unique primary index on the first column, tied together by a header that GetTableDefn returns.
 * Two siType 96 columns and one siType 1 column have widths other than 8, so later offsets are not
 * multiples of 10. The lists are built before the header, which keeps references to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class PTNEED
  {
    /// <summary>
    /// PTNEED_col
    /// </summary>
    public List<stHdrOO4Ocol> PTNEED_col { get; set; }

    /// <summary>
    /// PTNEED_idx
    /// </summary>
    public List<stHdrOO4Oindex> PTNEED_idx { get; set; }

    /// <summary>
    /// PTNEED_tab
    /// </summary>
    public stHdrOO4Otbl PTNEED_tab { get; set; }

    /// <summary>
    /// Get the table (OO4O) structure definition
    /// </summary>
    /// <returns>Populated table (OO4O) structure for use in creation</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns the stored header; its column and index lists are the same objects as PTNEED_col
      // and PTNEED_idx.
      return PTNEED_tab;
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    public PTNEED()
    {
      // For siType 96 and siType 1 columns, lMaxLen is lPrec + 1 (6 → 7, 100 → 101), while the
      // other columns keep lMaxLen 8. Offsets chain as lEndPos = lBegPos + lMaxLen and next
      // lBegPos = lEndPos + 2. So NeedCode 20..27 puts NeedDate at 29, and Note 69..170 puts
      // NeedSts at 172.
      PTNEED_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 4, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 100, lBegPos = 69, lEndPos = 170, lMaxLen = 101 },
        new stHdrOO4Ocol { siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172, lEndPos = 179, lMaxLen = 7 },

      };

      PTNEED_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // The patient index is listed first, so the primary index sits at position 1, which is
          // what the header's siPrimaryIdx holds. siColIdxId 2 is Patient's siColId, and lKeyLen
          // 10 is its lPrec.
          szTableName = "PTNEED", siIdxId = 1, szName = "PTNEED_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{2}
        },
        new stHdrOO4Oindex
        {
          szTableName = "PTNEED", siIdxId = 2, szName = "PTNEED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{1}
        }
      };

      // lRecSize 181 is NeedSts's lEndPos, 179, plus 2, so changing any width above moves this
      // value. lBufSize 214 is set directly.
      PTNEED_tab = new stHdrOO4Otbl
      {
        szTableName = "PTNEED",
        siNumCol = 9, lRecSize = 181, lBufSize = 214,
        pColumn = PTNEED_col,
        siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNEED_idx
      };

    }
  }
}
