/*
 * Builds, in its constructor, a fixed description of one table's stored layout: eighteen column
 * descriptors, five index descriptors and a table descriptor that points at both lists, which
 * GetTableDefn returns. The two lists are filled first because the table descriptor takes them as
 * pColumn and pIndex. Counts, record size, key lengths and the primary-index position are written
 * as literals that restate what the lists hold, so changing a column or an index means updating
 * those figures by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class DISPHIS {       //ňttandemss#DISPHIS dispensationhistory

    public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
    public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
    public stHdrOO4Otbl DISPHIS_tab { get; set; }

    /// <summary>
    /// Returns the descriptor the constructor built; nothing is recomputed or checked on the call.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return DISPHIS_tab;
    }
    public DISPHIS() {  // column definitions
      DISPHIS_col = new List<stHdrOO4Ocol> {
             new stHdrOO4Ocol {
                 // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and
                 // the next column starts two bytes later: DispHis covers 0..8, then Provider
                 // starts at 10. siType 96 columns have lMaxLen one above lPrec (Provider 10 →
                 // 11). siType 2 and 12 columns take 8 bytes whatever their lPrec.
                 siColId = 1, szName = "DispHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11
             },
             new stHdrOO4Ocol {
                 siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 5, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31
             },
             new stHdrOO4Ocol {
                 siColId = 6, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 7, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 8, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 94, lEndPos = 102, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 9, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8
            },
             new stHdrOO4Ocol {
                 siColId = 10, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 114, lEndPos = 122, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 11, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 12, szName = "ChargeStatus", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 13, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 14, szName = "AuditOut", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 15, szName = "AuditIn", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8
             },
             new stHdrOO4Ocol {
                 siColId = 16, szName = "DispCodeIn", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 17, szName = "OuterBarCode", siType = 96, lPrec = 30, lBegPos = 183, lEndPos = 214, lMaxLen = 31
             },
             new stHdrOO4Ocol {
                 siColId = 18, szName = "Override", siType = 2, lPrec = 5, lBegPos = 216, lEndPos = 224, lMaxLen = 8
             },
         };

      DISPHIS_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex {
          // siColIdxId holds siColId numbers, not list positions, and siFldsInKey is its length.
          // lKeyLen adds 2 to each key column's lMaxLen: Appointment gives 8 + 2 = 10, and
          // DISPHIS_PROVIDER gives (11 + 2) + (7 + 2) = 22.
          szTableName = "DISPHIS", siIdxId = 1, szName = "DISPHIS_APPOINTMENT", siPrimary=0, siUnique = 0, siFldsInKey=1, lKeyLen = 10,  siColIdxId = new short[] {13}
        },
        new stHdrOO4Oindex {
          szTableName = "DISPHIS", siIdxId = 2, szName = "DISPHIS_KIT", siPrimary=0, siUnique = 0, siFldsInKey=1, lKeyLen = 33,  siColIdxId = new short[] {5}
        },
        new stHdrOO4Oindex {
          szTableName = "DISPHIS", siIdxId = 3, szName = "DISPHIS_OUTERBARCODE", siPrimary=0, siUnique = 0, siFldsInKey=1, lKeyLen = 33,  siColIdxId = new short[] {17}
        },
        new stHdrOO4Oindex {
          szTableName = "DISPHIS", siIdxId = 4, szName = "DISPHIS_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey=1, lKeyLen = 10,  siColIdxId = new short[] {1}
        },
        new stHdrOO4Oindex {
          szTableName = "DISPHIS", siIdxId = 5, szName = "DISPHIS_PROVIDER", siPrimary=0, siUnique = 0, siFldsInKey=2, lKeyLen = 22,  siColIdxId = new short[] {2,6}
        },
      };

      // lRecSize 226 is the summed lMaxLen of 190 plus 2 for each of the 18 columns, which also
      // equals the last lEndPos of 224 plus 2. siPrimaryIdx 3 is the zero-based position of
      // DISPHIS_PRIMARY in the name-ordered index list, one less than its siIdxId 4, so reordering
      // that list changes it.
      DISPHIS_tab = new stHdrOO4Otbl {
           szTableName = "DISPHIS", siNumCol = 18, lRecSize = 226, lBufSize = 306, pColumn = DISPHIS_col,
           siNumIdx = 5, siPrimaryIdx = 3, pIndex = DISPHIS_idx
       };
    }
  }
}
