/*
 * Defines the PTNOTEH table: ten columns, three indexes and a table entry. The constructor builds
 * the columns, then the indexes, then the entry, which GetTableDefn returns. Columns 3 to 10
 * mirror PTNOTE's columns 2 to 9 with the same types and sizes, shifted 10 positions, behind a new
 * key column and a PtNote column. Besides the Patient index and the primary key, a third
 * non-unique index covers the PtNote column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
  public class PTNOTEH
  {
    public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
    public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
    public stHdrOO4Otbl PTNOTEH_tab { get; set; }

    /// <summary>
    /// Returns the stored entry, which the constructor sets and the public setter can replace.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return PTNOTEH_tab;
    }

    public PTNOTEH()
    {
      // Text runs 69 to 4070 (lMaxLen 4001), so Deleted starts at 4072. IsClaimNote ends at 4090,
      // and lRecSize 4092 is 4090 + 2.
      PTNOTEH_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol(){siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7},
        new stHdrOO4Ocol(){siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69, lEndPos = 4070, lMaxLen = 4001},
        new stHdrOO4Ocol(){siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8}
      };

      List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();

      // Keys on siColId 3, Patient; column 2 here is PtNote, not Patient as it is in PTNOTE.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTNOTEH",
        siIdxId = 1,
        szName = "PTNOTEH_PATIENT",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 3 },
      });

      // Stays at list position 1 even with the third index added after it, so siPrimaryIdx below
      // remains 1.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTNOTEH",
        siIdxId = 2,
        szName = "PTNOTEH_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 },
      });

      // Added after the primary, so it does not shift the primary's position. It keys on siColId
      // 2, PtNote, with lKeyLen 10 taken from that column's lPrec.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTNOTEH",
        siIdxId = 3,
        szName = "PTNOTEH_PTNOTE",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 2 },
      });

      PTNOTEH_idx = stHdrOO4OindexList;

      // siNumIdx 3 matches the three Adds above, and siNumCol 10 matches the column count.
      PTNOTEH_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTNOTEH",
        siNumCol = 10,
        lRecSize = 4092,
        lBufSize = 4138,
        pColumn = PTNOTEH_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = PTNOTEH_idx
      };
    }
  }
}
