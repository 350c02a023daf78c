/*
 * Records the shape of the INVORDER table: seventeen columns in a 170-byte record, with a single
 * unique primary index on the InvOrder column. The constructor creates the column and index lists
 * before the table record because the record is given both lists and their counts. GetTableDefn
 * simply returns that record. InvLoc, InvLocFrom and InvOType share the same siType 96, lPrec 6
 * column shape.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVORDER
    {
        public List<stHdrOO4Ocol> INVORDER_col { get; set; }
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl INVORDER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVORDER_tab;
        }

        public INVORDER()
        {
            // Date and EndDate are the siType 12 columns, each 8 bytes, and PONumber is the only
            // siType 1 column, taking 11 bytes for an lPrec of 10. Offsets step by lMaxLen plus
            // two, so after InvLoc ends at 27 the Vendor column starts at 29.
            this.INVORDER_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 2, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 3, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 4, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 5, szName = "PONumber", siType = 1, lPrec = 10, lBegPos = 39L, lEndPos = 50L, lMaxLen = 11L },
      new stHdrOO4Ocol { siColId = 6, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 52L, lEndPos = 59L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 7, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 61L, lEndPos = 68L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 8, szName = "SpecialOrder", siType = 2, lPrec = 5, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 9, szName = "Recurs", siType = 2, lPrec = 5, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 10, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 11, szName = "CycleCnt", siType = 2, lPrec = 5, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 13, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 14, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 15, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 16, szName = "ParentOrder", siType = 2, lPrec = 10, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 160L, lEndPos = 168L, lMaxLen = 8L }
            };
            // lKeyLen 10 is InvOrder's lMaxLen of 8 plus two, the same rule that gives 9 for a
            // 7-byte key in the other tables.
            this.INVORDER_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } }
        };
            // siNumCol 17 and siNumIdx 1 are literals that equal the sizes of the lists assigned
            // beside them. lRecSize 170 follows from Audit ending at 168, plus two.
            this.INVORDER_tab = new stHdrOO4Otbl {
        szTableName = "INVORDER",
        siNumCol = 17,
        lRecSize = 170L,
        lBufSize = 250L,
        pColumn = this.INVORDER_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = this.INVORDER_idx
      };
        }

    }
}
