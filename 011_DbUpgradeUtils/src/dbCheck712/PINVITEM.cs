/*
 * Builds, in its constructor, a fixed definition of the PINVITEM table: eighteen column
 * descriptors, two index descriptors, and a table header that refers to both lists. Every
 * position, length and count is a literal, so the figures must be kept in step by hand when a
 * column changes. Callers construct the class and then read the header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
  public class PINVITEM {
    public PINVITEM() {
      // siColId runs from 1 to 18 in list order, and the index descriptors below name columns by
      // these ids. For each siType 96 column here, lPrec is one less than lMaxLen (Procedure 7 and
      // 8, Site 3 and 4, Surface 6 and 7).
      PINVITEM_col = new List<stHdrOO4Ocol> {
        new() {
          // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later, so 0
          // to 8 is followed by 10. Resizing one column shifts every later position and the
          // header's lRecSize.
          siColId = 1,
          szName = "PInvItem",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new() {
          siColId = 2,
          szName = "PInvoice",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new() {
          siColId = 3,
          szName = "Type",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new() {
          siColId = 4,
          szName = "Id",
          siType = 2,
          lPrec = 10,
          lBegPos = 30,
          lEndPos = 38,
          lMaxLen = 8
        },
        new() {
          siColId = 5,
          szName = "Treatment",
          siType = 2,
          lPrec = 5,
          lBegPos = 40,
          lEndPos = 48,
          lMaxLen = 8
        },
        new() {
          siColId = 6,
          szName = "OrigRecNo",
          siType = 2,
          lPrec = 10,
          lBegPos = 50,
          lEndPos = 58,
          lMaxLen = 8
        },
        new() {
          siColId = 7,
          szName = "PreviousPInvoice",
          siType = 2,
          lPrec = 10,
          lBegPos = 60,
          lEndPos = 68,
          lMaxLen = 8
        },
        new() {
          siColId = 8,
          szName = "TxDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 70,
          lEndPos = 78,
          lMaxLen = 8
        },
        new() {
          siColId = 9,
          szName = "Procedure",
          siType = 96,
          lPrec = 7,
          lBegPos = 80,
          lEndPos = 88,
          lMaxLen = 8
        },
        new() {
          siColId = 10,
          szName = "Site",
          siType = 96,
          lPrec = 3,
          lBegPos = 90,
          lEndPos = 94,
          lMaxLen = 4
        },
        new() {
          siColId = 11,
          szName = "Surface",
          siType = 96,
          lPrec = 6,
          lBegPos = 96,
          lEndPos = 103,
          lMaxLen = 7
        },
        new() {
          siColId = 12,
          szName = "Total",
          siType = 2,
          lPrec = 0,
          lBegPos = 105,
          lEndPos = 113,
          lMaxLen = 8
        },
        new() {
          siColId = 13,
          szName = "InsTotal",
          siType = 2,
          lPrec = 0,
          lBegPos = 115,
          lEndPos = 123,
          lMaxLen = 8
        },
        new() {
          siColId = 14,
          szName = "InsTransfer",
          siType = 2,
          lPrec = 0,
          lBegPos = 125,
          lEndPos = 133,
          lMaxLen = 8
        },
        new() {
          siColId = 15,
          szName = "PtAdj",
          siType = 2,
          lPrec = 0,
          lBegPos = 135,
          lEndPos = 143,
          lMaxLen = 8
        },
        new() {
          siColId = 16,
          szName = "Payed",
          siType = 2,
          lPrec = 0,
          lBegPos = 145,
          lEndPos = 153,
          lMaxLen = 8
        },
        new() {
          siColId = 17,
          szName = "ProcessType",
          siType = 2,
          lPrec = 5,
          lBegPos = 155,
          lEndPos = 163,
          lMaxLen = 8
        },
        new() {
          siColId = 18,
          szName = "ErrCode",
          siType = 2,
          lPrec = 5,
          lBegPos = 165,
          lEndPos = 173,
          lMaxLen = 8
        }
      };

      var idx = new List<stHdrOO4Oindex>();
      // Primary, unique key on column 1 alone; lKeyLen 10 matches that column's 8 bytes plus its
      // 2-byte gap.
      var stHdrOO4Oindex = new stHdrOO4Oindex {
        szTableName = "PINVITEM",
        siIdxId = 1,
        szName = "PINVITEM_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
          1
        }
      };
      idx.Add(stHdrOO4Oindex);
      // A new object is assigned instead of editing the first one's fields, so the entry already
      // in the list keeps its values. The non-unique key covers columns 3, 4 and 5, and lKeyLen 30
      // is three such 10-byte slots.
      stHdrOO4Oindex = new stHdrOO4Oindex {
        szTableName = "PINVITEM",
        siIdxId = 2,
        szName = "PINVITEM_TX",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 3,
        lKeyLen = 30,
        siColIdxId = new short[] {
          3,
          4,
          5
        }
      };
      idx.Add(stHdrOO4Oindex);
      PINVITEM_idx = idx;

      // Built last because pColumn and pIndex read the two properties, which would still be null
      // earlier. siNumCol and siNumIdx must match the list sizes. lRecSize 175 is the last
      // lEndPos, 173, plus the 2-byte gap. siPrimaryIdx 0 is the list position of
      // PINVITEM_PRIMARY, while siIdxId counts from 1.
      PINVITEM_tab = new stHdrOO4Otbl {
        szTableName = "PINVITEM",
        siNumCol = 18,
        lRecSize = 175,
        lBufSize = 266,
        pColumn = PINVITEM_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = PINVITEM_idx
      };
    }

    public List<stHdrOO4Ocol> PINVITEM_col { get; set; }

    public List<stHdrOO4Oindex> PINVITEM_idx { get; set; }

    public stHdrOO4Otbl PINVITEM_tab { get; set; }

    /// <summary>
    /// Returns whatever PINVITEM_tab holds; assigning new lists to PINVITEM_col or PINVITEM_idx
    /// later does not change the header's pColumn or pIndex.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return PINVITEM_tab;
    }
  }
}
