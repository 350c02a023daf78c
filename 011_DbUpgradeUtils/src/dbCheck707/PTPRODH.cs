/*
 * Builds, in the constructor, a fixed description of the PTPRODH table: 17 column descriptors,
 * three index descriptors and a table header that refers to both lists. Nothing is read or
 * computed at run time, since every position, length and count is a literal, and GetTableDefn
 * hands back the header. The header holds references to the same two lists, and its counts repeat
 * their lengths, so the three places must be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // Table Definition for PTPRODH
  public class PTPRODH
  {
    public List<stHdrOO4Ocol> PTPRODH_col { get; set; }
    public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
    /// <summary>
    /// Set at the end of the constructor with pColumn and pIndex pointing at the two lists above.
    /// Replacing either list property afterwards leaves the header still holding the old list.
    /// </summary>
    public stHdrOO4Otbl PTPRODH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return PTPRODH_tab;
    }

    public PTPRODH()
    {
      // Columns sit back to back with a two-byte gap. Each lMaxLen equals lEndPos minus lBegPos,
      // and the next column starts two past the previous end: PtProdHistory spans 0..8 and Patient
      // starts at 10. Note is the wide exception, spanning 161..4162 with lMaxLen 4001.
      PTPRODH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1,siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8L,lMaxLen = 8L,szName = "PtProdHistory"},
        new stHdrOO4Ocol() { siColId = 2,siType = 2,lPrec = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L,szName = "Patient"},
        new stHdrOO4Ocol() { siColId = 3,siType = 96,lPrec = 10,lBegPos = 20L,lEndPos = 31L,lMaxLen = 11L,szName = "Producer"},
        new stHdrOO4Ocol() { siColId = 4,siType = 12,lPrec = 1,lBegPos = 33L,lEndPos = 41L,lMaxLen = 8L,szName = "Date"},
        new stHdrOO4Ocol() { siColId = 5,siType = 2,lPrec = 5,lBegPos = 43L,lEndPos = 51L,lMaxLen = 8L,szName = "Action"},
        new stHdrOO4Ocol() { siColId = 6,siType = 12,lPrec = 1,lBegPos = 53L,lEndPos = 61L,lMaxLen = 8L,szName = "StartDate"},
        new stHdrOO4Ocol() { siColId = 7,siType = 12,lPrec = 1,lBegPos = 63L,lEndPos = 71L,lMaxLen = 8L,szName = "EndDate"},
        new stHdrOO4Ocol() { siColId = 8,siType = 2,lPrec = 5,lBegPos = 73L,lEndPos = 81L,lMaxLen = 8L,szName = "IsRestricted"},
        new stHdrOO4Ocol() { siColId = 9,siType = 2,lPrec = 5,lBegPos = 83L,lEndPos = 91L,lMaxLen = 8L,szName = "IsPrimary"},
        new stHdrOO4Ocol() { siColId = 10,siType = 96,lPrec = 15,lBegPos = 93L,lEndPos = 109L,lMaxLen = 16L,szName = "Discipline"},
        new stHdrOO4Ocol() { siColId = 11,siType = 2,lPrec = 10,lBegPos = 111L,lEndPos = 119L,lMaxLen = 8L,szName = "Time"},
        new stHdrOO4Ocol() { siColId = 12,siType = 12,lPrec = 1,lBegPos = 121L,lEndPos = 129L,lMaxLen = 8L,szName = "CreateDate"},
        new stHdrOO4Ocol() { siColId = 13,siType = 2,lPrec = 10,lBegPos = 131L,lEndPos = 139L,lMaxLen = 8L,szName = "User"},
        new stHdrOO4Ocol() { siColId = 14,siType = 2,lPrec = 10,lBegPos = 141L,lEndPos = 149L,lMaxLen = 8L,szName = "StationId"},
        new stHdrOO4Ocol() { siColId = 15,siType = 2,lPrec = 10,lBegPos = 151L,lEndPos = 159L,lMaxLen = 8L,szName = "Id"},
        new stHdrOO4Ocol() { siColId = 16,siType = 1,lPrec = 4000,lBegPos = 161L,lEndPos = 4162L,lMaxLen = 4001L,szName = "Note"},
        new stHdrOO4Ocol() { siColId = 17,siType = 2,lPrec = 5,lBegPos = 4164L,lEndPos = 4172L,lMaxLen = 8L,szName = "Deleted"}
      };

      // siColIdxId holds siColId values, so { 15 } keys on Id and { 2, 3 } on Patient and
      // Producer. The single-column keys here have lKeyLen 10, the same as their column's lPrec.
      PTPRODH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "PTPRODH",siIdxId = 1,szName = "PTPRODH_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 15 } },
        new stHdrOO4Oindex() { szTableName = "PTPRODH",siIdxId = 2,szName = "PTPRODH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[] { 1 } },
        new stHdrOO4Oindex() { szTableName = "PTPRODH",siIdxId = 3,szName = "PTPRODH_PTPRODKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 23L,siColIdxId = new short[] { 2, 3 } }
      };

      // lRecSize 4174 is Deleted's lEndPos 4172 plus the two-byte gap. siPrimaryIdx 1 is the
      // zero-based list position of PTPRODH_PRIMARY, not its siIdxId of 2, so reordering the index
      // list requires changing it.
      PTPRODH_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTPRODH",
        siNumCol = 17,
        siPrimaryIdx = 1,
        siNumIdx = 3,
        lRecSize = 4174,
        lBufSize = 4250,
        pColumn = PTPRODH_col,
        pIndex = PTPRODH_idx
      };
    }
  }
}
