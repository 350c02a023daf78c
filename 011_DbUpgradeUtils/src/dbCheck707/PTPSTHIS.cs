/*
 * Describes the PTPSTHIS table as static data: 18 column descriptors, three index descriptors and
 * a header built over them in the constructor. GetTableDefn returns that header, and the other two
 * properties expose the same lists it refers to. The header's siNumCol 18 and siNumIdx 3 match the
 * list lengths only because the literals were written that way, so adding a column or an index
 * means updating both places.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTPSTHIS
  public class PTPSTHIS
  {
    public List<stHdrOO4Ocol> PTPSTHIS_col { get; set; }
    public List<stHdrOO4Oindex> PTPSTHIS_idx { get; set; }
    public stHdrOO4Otbl PTPSTHIS_tab { get; set; }

    /// <summary>
    /// Returns whatever PTPSTHIS_tab currently holds. The setter is public, so a caller that
    /// assigned another header or null gets that value instead of the one built by the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return PTPSTHIS_tab;
    }

    public PTPSTHIS()
    {
      // Each field ends lMaxLen bytes after it begins, and the next one begins two bytes later.
      // For example, PerProg spans 30..37 with length 7, and PerType follows at 39. Inserting a
      // column shifts every later lBegPos and lEndPos as well as lRecSize.
      PTPSTHIS_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "Id"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "PtPerSt"},
        new stHdrOO4Ocol() { siColId = 3,siType = 2,lPrec = 10,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 4,siType = 96,lPrec = 6,lBegPos = 30L,lEndPos = 37L,lMaxLen = 7L,szName = "PerProg"},
        new stHdrOO4Ocol() { siColId = 5,siType = 96,lPrec = 6,lBegPos = 39L,lEndPos = 46L,lMaxLen = 7L,szName = "PerType"},
        new stHdrOO4Ocol() { siColId = 6,siType = 2,lPrec = 5,lBegPos = 48L,lEndPos = 56L,lMaxLen = 8L,szName = "PS1Score"},
        new stHdrOO4Ocol() { siColId = 7,siType = 2,lPrec = 5,lBegPos = 58L,lEndPos = 66L,lMaxLen = 8L,szName = "PS1Abnormal"},
        new stHdrOO4Ocol() { siColId = 8,siType = 2,lPrec = 5,lBegPos = 68L,lEndPos = 76L,lMaxLen = 8L,szName = "PS2Score"},
        new stHdrOO4Ocol() { siColId = 9,siType = 2,lPrec = 5,lBegPos = 78L,lEndPos = 86L,lMaxLen = 8L,szName = "PS2Abnormal"},
        new stHdrOO4Ocol() { siColId = 10,siType = 2,lPrec = 5,lBegPos = 88L,lEndPos = 96L,lMaxLen = 8L,szName = "PS3Score"},
        new stHdrOO4Ocol() { siColId = 11,siType = 2,lPrec = 5,lBegPos = 98L,lEndPos = 106L,lMaxLen = 8L,szName = "PS3Abnormal"},
        new stHdrOO4Ocol() { siColId = 12,siType = 2,lPrec = 5,lBegPos = 108L,lEndPos = 116L,lMaxLen = 8L,szName = "PS4Score"},
        new stHdrOO4Ocol() { siColId = 13,siType = 2,lPrec = 5,lBegPos = 118L,lEndPos = 126L,lMaxLen = 8L,szName = "PS4Abnormal"},
        new stHdrOO4Ocol() { siColId = 14,siType = 2,lPrec = 5,lBegPos = 128L,lEndPos = 136L,lMaxLen = 8L,szName = "PS5Score"},
        new stHdrOO4Ocol() { siColId = 15,siType = 2,lPrec = 5,lBegPos = 138L,lEndPos = 146L,lMaxLen = 8L,szName = "PS5Abnormal"},
        new stHdrOO4Ocol() { siColId = 16,siType = 2,lPrec = 5,lBegPos = 148L,lEndPos = 156L,lMaxLen = 8L,szName = "PS6Score"},
        new stHdrOO4Ocol() { siColId = 17,siType = 2,lPrec = 5,lBegPos = 158L,lEndPos = 166L,lMaxLen = 8L,szName = "PS6Abnormal"},
        new stHdrOO4Ocol() { siColId = 18,siType = 2,lPrec = 10,lBegPos = 168L,lEndPos = 176L,lMaxLen = 8L,szName = "Audit"}
      };

      // The primary key is the single column 1 (Id). PATIENT and PTPERST are non-unique indexes on
      // columns 3 and 2, and each has lKeyLen 10, matching those columns' lPrec.
      PTPSTHIS_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTPSTHIS",siIdxId = 1,szName = "PTPSTHIS_PATIENT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 3 } },
        new stHdrOO4Oindex() { szTableName = "PTPSTHIS",siIdxId = 2,szName = "PTPSTHIS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } },
        new stHdrOO4Oindex() { szTableName = "PTPSTHIS",siIdxId = 3,szName = "PTPSTHIS_PTPERST",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 2 } }
      };

      // lRecSize 178 is Audit's lEndPos 176 plus the two-byte gap. siPrimaryIdx 1 points at the
      // second list entry, which is the one flagged siPrimary = 1.
      PTPSTHIS_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTPSTHIS",
        siNumCol = 18,
        siPrimaryIdx = 1,
        siNumIdx = 3,
        lRecSize = 178,
        lBufSize = 274,
        pColumn = PTPSTHIS_col,
        pIndex = PTPSTHIS_idx
      };
    }
  }
}
