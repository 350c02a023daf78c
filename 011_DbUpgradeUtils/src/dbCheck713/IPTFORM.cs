/*
 * Defines the IPTFORM table as literal layout data: eight columns across a 79-byte record, four
 * single-column indexes, and a header that ties them together. GetTableDefn hands out the header
 * after construction. Index entries refer to columns by siColId, so renumbering a column means
 * updating siColIdxId as well.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class IPTFORM
  {
    public List<stHdrOO4Ocol> IPTFORM_col { get; set; }

    public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }

    public stHdrOO4Otbl IPTFORM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return IPTFORM_tab;
    }

    public IPTFORM()
    {

      IPTFORM_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Every column keeps lMaxLen = lEndPos - lBegPos and a two-byte gap before the next one.
          // The type-96 FormCode spans 7 bytes (20..27), so the columns after it start at 29, 39,
          // 49 and so on, not on multiples of 10.
          siColId = 1,
          szName = "iPtForm",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "FormCode",
          siType = 96,
          lPrec = 6,
          lBegPos = 20,
          lEndPos = 27,
          lMaxLen = 7
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "PForm",
          siType = 2,
          lPrec = 10,
          lBegPos = 29,
          lEndPos = 37,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "iUser",
          siType = 2,
          lPrec = 10,
          lBegPos = 39,
          lEndPos = 47,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Access",
          siType = 2,
          lPrec = 5,
          lBegPos = 49,
          lEndPos = 57,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Order",
          siType = 2,
          lPrec = 10,
          lBegPos = 59,
          lEndPos = 67,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 8,
          szName = "RequiresAttention",
          siType = 2,
          lPrec = 5,
          lBegPos = 69,
          lEndPos = 77,
          lMaxLen = 8
        }
      };

      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      // lKeyLen is the keyed column's lMaxLen + 2: FormCode's 7 bytes give 9, and the 8-byte
      // type-2 columns in the other entries give 10.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPTFORM",
        siIdxId = 1,
        szName = "IPTFORM_FORMCODE",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 9,
        siColIdxId = new short[] { 3 }
      });
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPTFORM",
        siIdxId = 2,
        szName = "IPTFORM_IUSER",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 5 }
      });
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPTFORM",
        siIdxId = 3,
        szName = "IPTFORM_PATIENT",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 2 }
      });
      // The only entry with siPrimary = 1; it is the fourth item, which is why siPrimaryIdx in the
      // header is 3.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPTFORM",
        siIdxId = 4,
        szName = "IPTFORM_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });

      IPTFORM_idx = _idx;

      // siNumCol 8 and siNumIdx 4 restate the list counts; lRecSize is the last lEndPos 77 plus 2
      // = 79.
      IPTFORM_tab = new stHdrOO4Otbl
      {
        szTableName = "IPTFORM",
        siNumCol = 8,
        lRecSize = 79,
        lBufSize = 114,
        pColumn = IPTFORM_col,
        siNumIdx = 4,
        siPrimaryIdx = 3,
        pIndex = IPTFORM_idx
      };
    }

  
  }
}
