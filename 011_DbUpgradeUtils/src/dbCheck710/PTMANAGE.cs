/*
 * Builds a fixed, hard-coded description of the PTMANAGE table: seven column entries, one primary
 * index over the first two columns, and a table header that points at both lists. The constructor
 * fills the column and index properties before the header, because the header stores references to
 * those two lists. GetTableDefn then hands back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class PTMANAGE
  {
    /// <summary>
    /// PTMANAGE_col
    /// </summary>
    public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }

    /// <summary>
    /// PTMANAGE_idx
    /// </summary>
    public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }

    /// <summary>
    /// PTMANAGE_tab
    /// </summary>
    public stHdrOO4Otbl PTMANAGE_tab { get; set; }

    /// <summary>
    /// Get the table (OO4O) structure definition
    /// </summary>
    /// <returns>Populated table (OO4O) structure for use in creation</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns whatever PTMANAGE_tab holds, which is the header built in the constructor unless
      // the public setter replaced it. Its pColumn and pIndex are the same list objects as
      // PTMANAGE_col and PTMANAGE_idx, so edits to those lists show through, but assigning a new
      // list to either property does not.
      return PTMANAGE_tab;
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    public PTMANAGE()
    {
      // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next lBegPos = lEndPos + 2.
      // For example, Patient spans 0..8 and User starts at 10. Inserting a column means shifting
      // every later offset and lRecSize.
      PTMANAGE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },

      };

      PTMANAGE_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // lKeyLen 20 equals the lPrec of key columns 1 and 2 (10 + 10); siColIdxId holds siColId
          // values, not list positions.
          szTableName = "PTMANAGE", siIdxId = 1, szName = "PTMANAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
          siColIdxId = new short[]{1, 2}
        }
      };

      // siNumCol and siNumIdx are set by hand and match the list counts (7 and 1). lRecSize 70 is
      // the last lEndPos, 68, plus the 2-byte gap, and siPrimaryIdx 0 matches the primary index's
      // position in pIndex. lBufSize is given here, not derived.
      PTMANAGE_tab = new stHdrOO4Otbl
      {
        szTableName = "PTMANAGE",
        siNumCol = 7, lRecSize = 70, lBufSize = 106,
        pColumn = PTMANAGE_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTMANAGE_idx
      };
    }
  }
}
