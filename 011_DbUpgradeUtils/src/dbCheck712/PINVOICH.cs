/*
 * Builds, in its constructor, a fixed definition of the PINVOICH table: twenty column descriptors,
 * one primary index, and a table header that refers to both lists. The columns are those of
 * PINVOICE in the same order, with an extra leading PInvoicH column. That column pushes every
 * later column 10 bytes further and raises lRecSize from 196 to 206. Callers construct the class
 * and read the header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
  public class PINVOICH {
    public PINVOICH() {
      // Each lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes after it:
      // InvoiceNumber spans 30 to 46 and Total starts at 48. Editing one column's size shifts all
      // later offsets and lRecSize.
      PINVOICH_col = new List<stHdrOO4Ocol> {
        new() {
          // Column 1 is the key. Column 2 carries the PINVOICE key name and the remaining columns
          // repeat PINVOICE's, each sitting 10 bytes further along. siColId counts from 1 and is
          // what the index refers to.
          siColId = 1,
          szName = "PInvoicH",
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
          szName = "Patient",
          siType = 2,
          lPrec = 10,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new() {
          siColId = 4,
          szName = "InvoiceNumber",
          siType = 96,
          lPrec = 15,
          lBegPos = 30,
          lEndPos = 46,
          lMaxLen = 16
        },
        new() {
          siColId = 5,
          szName = "Total",
          siType = 2,
          lPrec = 0,
          lBegPos = 48,
          lEndPos = 56,
          lMaxLen = 8
        },
        new() {
          siColId = 6,
          szName = "InsTotal",
          siType = 2,
          lPrec = 0,
          lBegPos = 58,
          lEndPos = 66,
          lMaxLen = 8
        },
        new() {
          siColId = 7,
          szName = "InsTransfer",
          siType = 2,
          lPrec = 0,
          lBegPos = 68,
          lEndPos = 76,
          lMaxLen = 8
        },
        new() {
          siColId = 8,
          szName = "PtAdj",
          siType = 2,
          lPrec = 0,
          lBegPos = 78,
          lEndPos = 86,
          lMaxLen = 8
        },
        new() {
          siColId = 9,
          szName = "Payed",
          siType = 2,
          lPrec = 0,
          lBegPos = 88,
          lEndPos = 96,
          lMaxLen = 8
        },
        new() {
          siColId = 10,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 98,
          lEndPos = 106,
          lMaxLen = 8
        },
        new() {
          siColId = 11,
          szName = "PrintStatus",
          siType = 2,
          lPrec = 5,
          lBegPos = 108,
          lEndPos = 116,
          lMaxLen = 8
        },
        new() {
          siColId = 12,
          szName = "Bank",
          siType = 96,
          lPrec = 6,
          lBegPos = 118,
          lEndPos = 125,
          lMaxLen = 7
        },
        new() {
          siColId = 13,
          szName = "InvoiceDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 127,
          lEndPos = 135,
          lMaxLen = 8
        },
        new() {
          siColId = 14,
          szName = "InvHold",
          siType = 96,
          lPrec = 6,
          lBegPos = 137,
          lEndPos = 144,
          lMaxLen = 7
        },
        new() {
          siColId = 15,
          szName = "InvHoldAudit",
          siType = 2,
          lPrec = 10,
          lBegPos = 146,
          lEndPos = 154,
          lMaxLen = 8
        },
        new() {
          siColId = 16,
          szName = "PmtDueDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 156,
          lEndPos = 164,
          lMaxLen = 8
        },
        new() {
          siColId = 17,
          szName = "InvLetter1Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 166,
          lEndPos = 174,
          lMaxLen = 8
        },
        new() {
          siColId = 18,
          szName = "InvLetter2Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 176,
          lEndPos = 184,
          lMaxLen = 8
        },
        new() {
          siColId = 19,
          szName = "InvLetter3Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 186,
          lEndPos = 194,
          lMaxLen = 8
        },
        new() {
          siColId = 20,
          szName = "Refund",
          siType = 2,
          lPrec = 0,
          lBegPos = 196,
          lEndPos = 204,
          lMaxLen = 8
        }
      };

      // Index descriptors are collected in a local list and published to PINVOICH_idx once
      // complete.
      var idx = new List<stHdrOO4Oindex>();
      // Unique primary key on column 1 only; lKeyLen 10 equals that column's 8 bytes plus its
      // 2-byte gap.
      var stHdrOO4Oindex = new stHdrOO4Oindex {
        szTableName = "PINVOICH",
        siIdxId = 1,
        szName = "PINVOICH_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
          1
        }
      };
      idx.Add(stHdrOO4Oindex);
      PINVOICH_idx = idx;

      // Created after the column and index lists because pColumn and pIndex read those properties,
      // which would be null if this ran first. siNumCol 20 and siNumIdx 1 must equal the list
      // sizes. lRecSize 206 is the final lEndPos, 204, plus 2. siPrimaryIdx 0 is the list position
      // of PINVOICH_PRIMARY, whereas siIdxId starts at 1.
      PINVOICH_tab = new stHdrOO4Otbl {
        szTableName = "PINVOICH",
        siNumCol = 20,
        lRecSize = 206,
        lBufSize = 298,
        pColumn = PINVOICH_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PINVOICH_idx
      };
    }

    public List<stHdrOO4Ocol> PINVOICH_col { get; set; }

    public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }

    public stHdrOO4Otbl PINVOICH_tab { get; set; }

    /// <summary>
    /// Returns whatever PINVOICH_tab currently holds; setting new lists on PINVOICH_col or
    /// PINVOICH_idx later is not reflected in its pColumn or pIndex.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return PINVOICH_tab;
    }
  }
}
