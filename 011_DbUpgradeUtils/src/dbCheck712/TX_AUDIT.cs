/*
 * Defines the one-column TX_AUDIT table, whose single 8-byte AuditDate field of siType 12 is also
 * the unique primary key. The constructor builds the column, the index and then the table record
 * that refers to both.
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
  public class TX_AUDIT
  {
    public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
    public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
    public stHdrOO4Otbl TX_AUDIT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return TX_AUDIT_tab; }

    public TX_AUDIT()
    {
      TX_AUDIT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // With one column from 0 to 8, lRecSize works out to 8 + 2 = 10, and lBufSize equals it
          // here.
          siColId = 1,
          szName = "AuditDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        }
      };

      TX_AUDIT_idx = new List<stHdrOO4Oindex>();
      // The key on the date column still uses lKeyLen 10, as the 8-byte numeric keys do.
      TX_AUDIT_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "TX_AUDIT",
        siIdxId = 1,
        szName = "TX_AUDIT_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      TX_AUDIT_tab = new stHdrOO4Otbl
      {
        szTableName = "TX_AUDIT",
        siNumCol = 1,
        lRecSize = 10,
        lBufSize = 10,
        pColumn = TX_AUDIT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = TX_AUDIT_idx
      };
    }
  }
}
