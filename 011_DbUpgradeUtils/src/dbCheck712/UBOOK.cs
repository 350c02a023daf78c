/*
 * Builds the UBOOK table description: four 8-byte numeric columns keyed by the pair User and Book.
 * Because the unique primary index spans two columns, one User may appear with many Books but each
 * pair only once.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// ReSharper disable RedundantAttributeUsageProperty
// ReSharper disable UnusedMember.Global
#pragma warning disable CS0219
#pragma warning disable CS0169
#pragma warning disable IDE0051 // Remove unused private members

namespace DbUpgradeUtils.dbCheck712
{
  public class UBOOK
  {
    public List<stHdrOO4Ocol> UBOOK_col { get; set; }
    public List<stHdrOO4Oindex> UBOOK_idx { get; set; }
    public stHdrOO4Otbl UBOOK_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return UBOOK_tab; }

    public UBOOK()
    {
      UBOOK_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          siColId = 1,
          szName = "User",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Book",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "AutoSelect",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Access",
          siType = 2,
          lPrec = 5,
          lBegPos = 30,
          lEndPos = 38,
          lMaxLen = 8
        }
      };

      UBOOK_idx = new List<stHdrOO4Oindex>();
      // siFldsInKey 2 equals the number of entries in siColIdxId, and lKeyLen 20 is 10 for each of
      // the two key columns.
      UBOOK_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "UBOOK",
        siIdxId = 1,
        szName = "UBOOK_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 1, 2 }
      });
      // lRecSize 40 is Access's lEndPos 38 plus 2; siNumCol and siNumIdx are hand-kept counts.
      UBOOK_tab = new stHdrOO4Otbl
      {
        szTableName = "UBOOK",
        siNumCol = 4,
        lRecSize = 40,
        lBufSize = 58,
        pColumn = UBOOK_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UBOOK_idx
      };
    }
  }
}
