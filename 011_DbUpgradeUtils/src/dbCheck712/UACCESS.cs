/*
 * Describes the UACCESS table: an 8-byte User column followed by seven 25-byte siType 96 columns,
 * one per weekday, with a unique primary index on User. As in the other table classes here, the
 * constructor fills the column list, then the index list, then the table record that references
 * both. GetTableDefn returns that table record.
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
  public class UACCESS
  {
    public List<stHdrOO4Ocol> UACCESS_col { get; set; }
    public List<stHdrOO4Oindex> UACCESS_idx { get; set; }
    public stHdrOO4Otbl UACCESS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return UACCESS_tab; }

    public UACCESS()
    {
      UACCESS_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Each weekday column has lPrec 24 and lMaxLen 25 and starts 27 bytes after the previous
          // one (25 bytes plus the 2-byte gap): Sunday runs 10 to 35, Monday 37 to 62, and so on
          // to Saturday at 172 to 197.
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
          szName = "Sunday",
          siType = 96,
          lPrec = 24,
          lBegPos = 10,
          lEndPos = 35,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Monday",
          siType = 96,
          lPrec = 24,
          lBegPos = 37,
          lEndPos = 62,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Tuesday",
          siType = 96,
          lPrec = 24,
          lBegPos = 64,
          lEndPos = 89,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Wednesday",
          siType = 96,
          lPrec = 24,
          lBegPos = 91,
          lEndPos = 116,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Thursday",
          siType = 96,
          lPrec = 24,
          lBegPos = 118,
          lEndPos = 143,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Friday",
          siType = 96,
          lPrec = 24,
          lBegPos = 145,
          lEndPos = 170,
          lMaxLen = 25
        },
        new stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Saturday",
          siType = 96,
          lPrec = 24,
          lBegPos = 172,
          lEndPos = 197,
          lMaxLen = 25
        }
      };

      UACCESS_idx = new List<stHdrOO4Oindex>();
      // Only User is keyed, so each user has at most one row.
      UACCESS_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "UACCESS",
        siIdxId = 1,
        szName = "UACCESS_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // lRecSize 199 is Saturday's lEndPos 197 plus 2; siNumCol 8 counts User plus the seven
      // weekday columns and must be kept in step with the list by hand.
      UACCESS_tab = new stHdrOO4Otbl
      {
        szTableName = "UACCESS",
        siNumCol = 8,
        lRecSize = 199,
        lBufSize = 206,
        pColumn = UACCESS_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UACCESS_idx
      };
    }
  }
}
