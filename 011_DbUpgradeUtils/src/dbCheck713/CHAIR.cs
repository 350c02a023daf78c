/*
 * Captures the CHAIR table as objects: twelve columns, four indexes of which only the last is the
 * unique primary one, and a header that links the lists. The constructor builds the lists before
 * the header that reads them, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CHAIR
    {
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }
        public stHdrOO4Otbl CHAIR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CHAIR_tab;
        }

        public CHAIR()
        {
            // Text offsets need not stay even. Import ends at 134 + 11 = 145, so Location starts
            // at 147 and ends at 147 + 7 = 154, and BlockSize resumes at 156.
            this.CHAIR_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 15L, lBegPos = 10L, lEndPos = 26L, lMaxLen = 16L },
        new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 63L, lBegPos = 28L, lEndPos = 92L, lMaxLen = 64L },
        new stHdrOO4Ocol() { siColId = 4, szName = "Clinic", siType = 2, lPrec = 10L, lBegPos = 94L, lEndPos = 102L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 5, szName = "Row", siType = 2, lPrec = 5L, lBegPos = 104L, lEndPos = 112L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 6, szName = "Col", siType = 2, lPrec = 5L, lBegPos = 114L, lEndPos = 122L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "Unavailable", siType = 2, lPrec = 5L, lBegPos = 124L, lEndPos = 132L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 8, szName = "Import", siType = 96, lPrec = 10L, lBegPos = 134L, lEndPos = 145L, lMaxLen = 11L },
        new stHdrOO4Ocol() { siColId = 9, szName = "Location", siType = 96, lPrec = 6L, lBegPos = 147L, lEndPos = 154L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 10, szName = "BlockSize", siType = 2, lPrec = 5L, lBegPos = 156L, lEndPos = 164L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 11, szName = "IsOverflow", siType = 2, lPrec = 5L, lBegPos = 166L, lEndPos = 174L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 12, szName = "OverflowOrder", siType = 2, lPrec = 5L, lBegPos = 176L, lEndPos = 184L, lMaxLen = 8L }
      };
            // Index entries are listed in siIdxId order, so each list position is siIdxId minus
            // one. Each lKeyLen adds two to every key column's lMaxLen. CHAIR_CLINIC uses Clinic,
            // Unavailable, Chair and Name, giving (8+2)+(8+2)+(8+2)+(16+2) = 48, and CHAIR_IMPORT
            // is 11 + 2 = 13.
            this.CHAIR_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          // Key columns are given as siColId values in key order, which need not match column
          // order: 4, 7, 1, 2 puts Clinic ahead of Chair. The three secondary indexes carry
          // siPrimary 0 and siUnique 0.
          szTableName = "CHAIR",
          siIdxId = 1,
          szName = "CHAIR_CLINIC",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 4,
          lKeyLen = 48L,
          siColIdxId = new short[4]{ 4, 7, 1, 2 }
        },
        new stHdrOO4Oindex()
        {
          szTableName = "CHAIR",
          siIdxId = 2,
          szName = "CHAIR_IMPORT",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 13L,
          siColIdxId = new short[1]{ 8 }
        },
        new stHdrOO4Oindex()
        {
          szTableName = "CHAIR",
          siIdxId = 3,
          szName = "CHAIR_NAME",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 18L,
          siColIdxId = new short[1]{ 2 }
        },
        new stHdrOO4Oindex()
        {
          szTableName = "CHAIR",
          siIdxId = 4,
          szName = "CHAIR_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10L,
          siColIdxId = new short[1]{ 1 }
        }
      };
            // siPrimaryIdx 3 is the zero-based position of CHAIR_PRIMARY, the fourth entry, whose
            // siIdxId is 4, so moving that entry requires changing this value. lRecSize 186 is
            // OverflowOrder's lEndPos of 184 plus two.
            this.CHAIR_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186L,
                lBufSize = 234L,
                pColumn = this.CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = this.CHAIR_idx
            };
        }
    }
}
