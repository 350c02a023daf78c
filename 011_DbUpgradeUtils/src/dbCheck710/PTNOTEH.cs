/*
 * Defines the PTNOTEH table layout: its first column is its own key, and columns 2 through 10
 * repeat PTNOTE's columns in order, 10 bytes further on. Three indexes are declared: one on
 * Patient, a unique primary one on the first column, and one on the PtNote column. The header
 * built last points at both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class PTNOTEH
  {
    /// <summary>
    /// PTNOTEH_col
    /// </summary>
    public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }

    /// <summary>
    /// PTNOTEH_idx
    /// </summary>
    public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }

    /// <summary>
    /// PTNOTEH_tab
    /// </summary>
    public stHdrOO4Otbl PTNOTEH_tab { get; set; }

    /// <summary>
    /// Get the table (OO4O) structure definition
    /// </summary>
    /// <returns>Populated table (OO4O) structure for use in creation</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns the header from the constructor, which shares its lists with PTNOTEH_col and
      // PTNOTEH_idx unless those properties are reassigned.
      return PTNOTEH_tab;
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    public PTNOTEH()
    {
      // Columns are 8 bytes plus a 2-byte gap, except NoteCode at 60..67 (6 + 1). Text then runs
      // 69..4070 with lMaxLen 4001, so Deleted begins at 4072 and IsClaimNote at 4082.
      PTNOTEH_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69, lEndPos = 4070, lMaxLen = 4001 },
        new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 },


      };

      PTNOTEH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // Of the three indexes, only the second is primary and unique, and the header's
          // siPrimaryIdx 1 is its list position. The other two key Patient (siColId 3) and PtNote
          // (siColId 2) and allow duplicates. Each single key column has lPrec 10, giving lKeyLen
          // 10.
          szTableName = "PTNOTEH", siIdxId = 1, szName = "PTNOTEH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{3}
        },
        new stHdrOO4Oindex
        {
          szTableName = "PTNOTEH", siIdxId = 2, szName = "PTNOTEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{1}
        },
        new stHdrOO4Oindex
        {
          szTableName = "PTNOTEH", siIdxId = 3, szName = "PTNOTEH_PTNOTE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{2}
        }
      };

      // siNumIdx 3 must track the three index entries and siNumCol 10 the column list. lRecSize
      // 4092 is the last lEndPos, 4090, plus 2, and lBufSize 4138 is a set value.
      PTNOTEH_tab = new stHdrOO4Otbl
      {
        szTableName = "PTNOTEH",
        siNumCol = 10, lRecSize = 4092, lBufSize = 4138,
        pColumn = PTNOTEH_col,
        siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTNOTEH_idx
      };

    }
  }
}
