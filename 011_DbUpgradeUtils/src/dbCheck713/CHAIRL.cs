/*
 * Sets out the CHAIRL table as objects: seven columns, a unique primary index over GroupLayout and
 * Chair together, and a header that references both lists. The constructor builds the lists before
 * the header, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CHAIRL
    {
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }
        public stHdrOO4Otbl CHAIRL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CHAIRL_tab;
        }

        public CHAIRL()
        {
            // Offsets chain with lEndPos = lBegPos + lMaxLen and a two-byte gap. Discipline ends
            // at 20 + 7 = 27, so Group begins at 29, and Producer ends at 38 + 11 = 49, so User
            // begins at 51.
            this.CHAIRL_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "GroupLayout", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 3, szName = "Discipline", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 4, szName = "Group", siType = 96, lPrec = 6L, lBegPos = 29L, lEndPos = 36L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 5, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 38L, lEndPos = 49L, lMaxLen = 11L },
        new stHdrOO4Ocol() { siColId = 6, szName = "User", siType = 2, lPrec = 10L, lBegPos = 51L, lEndPos = 59L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "WSchItemId", siType = 2, lPrec = 10L, lBegPos = 61L, lEndPos = 69L, lMaxLen = 8L }
      };
            // This is a two-field key. lKeyLen 20 is (8 + 2) for GroupLayout plus (8 + 2) for
            // Chair, and siFldsInKey equals the length of siColIdxId.
            this.CHAIRL_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CHAIRL",
          siIdxId = 1,
          szName = "CHAIRL_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20L,
          siColIdxId = new short[2]{ 1, 2 }
        }
      };
            // lRecSize 71 is WSchItemId's lEndPos of 69 plus two, and siPrimaryIdx 0 points at the
            // only index entry.
            this.CHAIRL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71L,
                lBufSize = 98L,
                pColumn = this.CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CHAIRL_idx
            };
        }
    }
}
