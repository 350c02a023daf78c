/*
 * Defines the UAPPROVE table: three 8-byte numeric columns and three short siType 96 text columns.
 * It has two indexes, a unique primary key on UApprove and a non-unique key on User and Type. The
 * constructor builds columns, then indexes, then the table record that references both lists.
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
  public class UAPPROVE
  {
    public List<stHdrOO4Ocol> UAPPROVE_col { get; set; }
    public List<stHdrOO4Oindex> UAPPROVE_idx { get; set; }
    public stHdrOO4Otbl UAPPROVE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return UAPPROVE_tab; }

    public UAPPROVE()
    {
      UAPPROVE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Text columns take lPrec + 1 bytes: Discipline (6) runs 30 to 37, ProdType (1) 39 to
          // 41, PGroup (6) 43 to 50.
          siColId = 1,
          szName = "UApprove",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Type",
          siType = 2,
          lPrec = 5,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "User",
          siType = 2,
          lPrec = 10,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Discipline",
          siType = 96,
          lPrec = 6,
          lBegPos = 30,
          lEndPos = 37,
          lMaxLen = 7
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "ProdType",
          siType = 96,
          lPrec = 1,
          lBegPos = 39,
          lEndPos = 41,
          lMaxLen = 2
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "PGroup",
          siType = 96,
          lPrec = 6,
          lBegPos = 43,
          lEndPos = 50,
          lMaxLen = 7
        }
      };

      UAPPROVE_idx = new List<stHdrOO4Oindex>();
      UAPPROVE_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "UAPPROVE",
        siIdxId = 1,
        szName = "UAPPROVE_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // siColIdxId {3, 2} orders the key User first, then Type, the reverse of their column order;
      // lKeyLen 20 is 10 per key column.
      UAPPROVE_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "UAPPROVE",
        siIdxId = 2,
        szName = "UAPPROVE_USER",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 3, 2 }
      });
      // lRecSize 52 is PGroup's lEndPos 50 plus 2; siPrimaryIdx 0 matches the primary index being
      // first in the list.
      UAPPROVE_tab = new stHdrOO4Otbl
      {
        szTableName = "UAPPROVE",
        siNumCol = 6,
        lRecSize = 52,
        lBufSize = 70,
        pColumn = UAPPROVE_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = UAPPROVE_idx
      };
    }
  }
}
