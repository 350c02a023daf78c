/*
 * Builds a fixed description of the INVORDIT table in its constructor. It has eighteen column
 * entries, each giving id, type code, precision and byte range in a record. It has three index
 * entries that name their key columns by column id, and a header that holds the counts and sizes
 * and points at both lists. Every value is a literal, so the columns, indexes and header must be
 * edited together to stay consistent.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class INVORDIT
  {
    /// <summary>
    /// Listed in record order; siColId runs 1 to 18 and is the number that index entries put in
    /// siColIdxId.
    /// </summary>
    public List<stHdrOO4Ocol> INVORDIT_col { get; set; }

    public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }

    public stHdrOO4Otbl INVORDIT_tab { get; set; }

    /// <summary>
    /// Does no work of its own: it hands back INVORDIT_tab, which is only filled in at the end of
    /// the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return INVORDIT_tab;
    }

    public INVORDIT()
    {

      INVORDIT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Rule kept by every column here: lMaxLen equals lEndPos minus lBegPos, and the next
          // column starts two bytes after this one ends (0..8, then 10..18). Type-2 columns span 8
          // bytes whatever lPrec says, while type-1 columns span lPrec + 1; for example, Comment
          // with lPrec 4000 runs 83..4084 for 4001 bytes.
          siColId = 1,
          szName = "InvOrdIt",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "InvOrder",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Item",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Product",
          siType = 2,
          lPrec = 10,
          lBegPos = 30,
          lEndPos = 38,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Quantity",
          siType = 2,
          lPrec = 5,
          lBegPos = 40,
          lEndPos = 48,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Unit",
          siType = 1,
          lPrec = 10,
          lBegPos = 50,
          lEndPos = 61,
          lMaxLen = 11
        },
        new stHdrOO4Ocol
        {
          siColId = 7,
          szName = "CostPerUnit",
          siType = 2,
          lPrec = 0,
          lBegPos = 63,
          lEndPos = 71,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 8,
          szName = "NeedBy",
          siType = 12,
          lPrec = 1,
          lBegPos = 73,
          lEndPos = 81,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 9,
          szName = "Comment",
          siType = 1,
          lPrec = 4000,
          lBegPos = 83,
          lEndPos = 4084,
          lMaxLen = 4001
        },
        new stHdrOO4Ocol
        {
          siColId = 10,
          szName = "Status",
          siType = 2,
          lPrec = 5,
          lBegPos = 4086,
          lEndPos = 4094,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 11,
          szName = "PickList",
          siType = 2,
          lPrec = 10,
          lBegPos = 4096,
          lEndPos = 4104,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 12,
          szName = "PickUser",
          siType = 2,
          lPrec = 10,
          lBegPos = 4106,
          lEndPos = 4114,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 13,
          szName = "PickDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 4116,
          lEndPos = 4124,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 14,
          szName = "QtyFilled",
          siType = 2,
          lPrec = 5,
          lBegPos = 4126,
          lEndPos = 4134,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 15,
          szName = "WasBackOrdered",
          siType = 2,
          lPrec = 5,
          lBegPos = 4136,
          lEndPos = 4144,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 16,
          szName = "Stocked",
          siType = 2,
          lPrec = 5,
          lBegPos = 4146,
          lEndPos = 4154,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 17,
          szName = "StockedFrom",
          siType = 2,
          lPrec = 5,
          lBegPos = 4156,
          lEndPos = 4164,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 18,
          szName = "Description",
          siType = 1,
          lPrec = 50,
          lBegPos = 4166,
          lEndPos = 4217,
          lMaxLen = 51
        }
      };

      // Entry order matters: the header's siPrimaryIdx is the zero-based position of the primary
      // entry in this list.
      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      // lKeyLen is the sum of lMaxLen + 2 over the key columns: column 2 spans 8 bytes, so 8 + 2 =
      // 10.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "INVORDIT",
        siIdxId = 1,
        szName = "INVORDIT_INVORDERKEY",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 2 }
      });
      // The only entry with siPrimary = 1; as the second item added it sits at position 1, the
      // value given to siPrimaryIdx.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "INVORDIT",
        siIdxId = 2,
        szName = "INVORDIT_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // lKeyLen for columns 10 and 11 is (8 + 2) + (8 + 2) = 20, not the sum of their lPrec values
      // 5 and 10; siFldsInKey must match the array length.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "INVORDIT",
        siIdxId = 3,
        szName = "INVORDIT_STATUSKEY",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 10, 11 }
      });

      INVORDIT_idx = _idx;

      // Built last because it reads both lists, which would otherwise still be null. lRecSize is
      // the last lEndPos plus 2 (4217 + 2 = 4219); lBufSize is a separate literal.
      INVORDIT_tab = new stHdrOO4Otbl
      {
        szTableName = "INVORDIT",
        siNumCol = 18,
        lRecSize = 4219,
        lBufSize = 4306,
        pColumn = INVORDIT_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = INVORDIT_idx
      };
    }

  
  }
}
