/*
 * Defines the PTNEED table layout in code: nine columns, a non-unique index on Patient, a unique
 * primary index on column 1, and a table entry pointing at both lists. Columns are created first,
 * indexes second and the table entry last; GetTableDefn returns that entry. Unlike PTMANAGE, it
 * includes two siType 96 columns and one siType 1 column, and for each of these lMaxLen is lPrec +
 * 1.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
  public class PTNEED
  {
    public List<stHdrOO4Ocol> PTNEED_col { get; set; }
    public List<stHdrOO4Oindex> PTNEED_idx { get; set; }
    public stHdrOO4Otbl PTNEED_tab { get; set; }

    /// <summary>
    /// Returns the table entry from the constructor, unless it was replaced through the setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return PTNEED_tab;
    }

    public PTNEED()
    {
      // Offsets follow widths: NeedCode spans 20 to 27 (lMaxLen 7), so NeedDate starts at 29. Note
      // spans 69 to 170 (lMaxLen 101), NeedSts starts at 172 and ends at 179, and lRecSize 181 is
      // 179 + 2.
      PTNEED_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol(){siColId = 1, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 3, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
        new stHdrOO4Ocol(){siColId = 4, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 5, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 6, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 8, szName = "Note", siType = 1, lPrec = 100, lBegPos = 69, lEndPos = 170, lMaxLen = 101},
        new stHdrOO4Ocol(){siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172, lEndPos = 179, lMaxLen = 7}
      };

      List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();

      // Keys on siColId 2, Patient, whose lPrec of 10 gives lKeyLen 10.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTNEED",
        siIdxId = 1,
        szName = "PTNEED_PATIENTKEY",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 2 },
      });

      // Second in the list, hence siPrimaryIdx 1 in the table entry.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTNEED",
        siIdxId = 2,
        szName = "PTNEED_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 },
      });

      PTNEED_idx = stHdrOO4OindexList;

      // Assembled last from the finished lists; siNumCol 9 and siNumIdx 2 equal their counts.
      PTNEED_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTNEED",
        siNumCol = 9,
        lRecSize = 181,
        lBufSize = 214,
        pColumn = PTNEED_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = PTNEED_idx
      };
    }
  }
}
