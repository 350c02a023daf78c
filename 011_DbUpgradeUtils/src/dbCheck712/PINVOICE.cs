/*
 * Builds, in its constructor, a fixed definition of the PINVOICE table: nineteen column
 * descriptors, a single primary index, and a table header that refers to both lists. No values are
 * computed; offsets, lengths and counts are literals that must agree with one another. Callers
 * construct the class and then fetch the header with GetTableDefn, which returns the object
 * assembled at the end of the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
  public class PINVOICE {
    public PINVOICE() {
      // Columns follow one another with a 2-byte gap after each: InvoiceNumber spans 20 to 36 with
      // lMaxLen 16, so Total starts at 38. Changing any lMaxLen moves every later lBegPos and
      // lEndPos and the header's lRecSize.
      PINVOICE_col = new List<stHdrOO4Ocol> {
        new() {
          // siColId counts from 1 in list order; the index refers to column 1 by this id. For the
          // siType 96 columns, lPrec is one less than lMaxLen (InvoiceNumber 15 and 16, Bank and
          // InvHold 6 and 7).
          siColId = 1,
          szName = "PInvoice",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new() {
          siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new() {
          siColId = 3,
          szName = "InvoiceNumber",
          siType = 96,
          lPrec = 15,
          lBegPos = 20,
          lEndPos = 36,
          lMaxLen = 16
        },
        new() {
          siColId = 4,
          szName = "Total",
          siType = 2,
          lPrec = 0,
          lBegPos = 38,
          lEndPos = 46,
          lMaxLen = 8
        },
        new() {
          siColId = 5,
          szName = "InsTotal",
          siType = 2,
          lPrec = 0,
          lBegPos = 48,
          lEndPos = 56,
          lMaxLen = 8
        },
        new() {
          siColId = 6,
          szName = "InsTransfer",
          siType = 2,
          lPrec = 0,
          lBegPos = 58,
          lEndPos = 66,
          lMaxLen = 8
        },
        new() {
          siColId = 7,
          szName = "PtAdj",
          siType = 2,
          lPrec = 0,
          lBegPos = 68,
          lEndPos = 76,
          lMaxLen = 8
        },
        new() {
          siColId = 8,
          szName = "Payed",
          siType = 2,
          lPrec = 0,
          lBegPos = 78,
          lEndPos = 86,
          lMaxLen = 8
        },
        new() {
          siColId = 9,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 88,
          lEndPos = 96,
          lMaxLen = 8
        },
        new() {
          siColId = 10,
          szName = "PrintStatus",
          siType = 2,
          lPrec = 5,
          lBegPos = 98,
          lEndPos = 106,
          lMaxLen = 8
        },
        new() {
          siColId = 11,
          szName = "Bank",
          siType = 96,
          lPrec = 6,
          lBegPos = 108,
          lEndPos = 115,
          lMaxLen = 7
        },
        new() {
          siColId = 12,
          szName = "InvoiceDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 117,
          lEndPos = 125,
          lMaxLen = 8
        },
        new() {
          siColId = 13,
          szName = "InvHold",
          siType = 96,
          lPrec = 6,
          lBegPos = 127,
          lEndPos = 134,
          lMaxLen = 7
        },
        new() {
          siColId = 14,
          szName = "InvHoldAudit",
          siType = 2,
          lPrec = 10,
          lBegPos = 136,
          lEndPos = 144,
          lMaxLen = 8
        },
        new() {
          siColId = 15,
          szName = "PmtDueDate",
          siType = 12,
          lPrec = 1,
          lBegPos = 146,
          lEndPos = 154,
          lMaxLen = 8
        },
        new() {
          siColId = 16,
          szName = "InvLetter1Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 156,
          lEndPos = 164,
          lMaxLen = 8
        },
        new() {
          siColId = 17,
          szName = "InvLetter2Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 166,
          lEndPos = 174,
          lMaxLen = 8
        },
        new() {
          siColId = 18,
          szName = "InvLetter3Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 176,
          lEndPos = 184,
          lMaxLen = 8
        },
        new() {
          siColId = 19,
          szName = "Refund",
          siType = 2,
          lPrec = 0,
          lBegPos = 186,
          lEndPos = 194,
          lMaxLen = 8
        }
      };

      var idx = new List<stHdrOO4Oindex>();
      // Only index: a unique primary key on column 1, whose lKeyLen 10 matches the column's 8
      // bytes plus the 2-byte gap.
      var stHdrOO4Oindex = new stHdrOO4Oindex {
        szTableName = "PINVOICE",
        siIdxId = 1,
        szName = "PINVOICE_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
          1
        }
      };
      idx.Add(stHdrOO4Oindex);
      PINVOICE_idx = idx;

      // Assigned after the lists are filled, since pColumn and pIndex read the properties and
      // would get null earlier. siNumCol 19 and siNumIdx 1 must equal the list sizes. lRecSize 196
      // is the last column's lEndPos, 194, plus 2. siPrimaryIdx 0 is the list position of
      // PINVOICE_PRIMARY, not its siIdxId of 1.
      PINVOICE_tab = new stHdrOO4Otbl {
        szTableName = "PINVOICE",
        siNumCol = 19,
        lRecSize = 196,
        lBufSize = 282,
        pColumn = PINVOICE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PINVOICE_idx
      };
    }

    public List<stHdrOO4Ocol> PINVOICE_col { get; set; }

    public List<stHdrOO4Oindex> PINVOICE_idx { get; set; }

    public stHdrOO4Otbl PINVOICE_tab { get; set; }

    /// <summary>
    /// Returns whatever PINVOICE_tab holds; replacing PINVOICE_col or PINVOICE_idx afterwards
    /// leaves the header's pColumn and pIndex pointing at the lists it was built with.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return PINVOICE_tab;
    }
  }
}
