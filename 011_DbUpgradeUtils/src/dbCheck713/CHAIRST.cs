/*
 * Gives the CHAIRST table as objects: four columns, a unique primary index over Chair and
 * ClinicTime, and a header that refers to both lists. The constructor creates them in that order,
 * and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CHAIRST
    {
        public List<stHdrOO4Ocol> CHAIRST_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }
        public stHdrOO4Otbl CHAIRST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CHAIRST_tab;
        }

        public CHAIRST()
        {
            // CNState, of siType 96, has lMaxLen 7 for lPrec 6 and ends at 20 + 7 = 27. That puts
            // Audit at 29 and ends the last column at 37.
            this.CHAIRST_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "ClinicTime", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 3, szName = "CNState", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L }
      };
            // lKeyLen 20 sums lMaxLen plus two for each of the two key columns: (8 + 2) for Chair
            // and (8 + 2) for ClinicTime.
            this.CHAIRST_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CHAIRST",
          siIdxId = 1,
          szName = "CHAIRST_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20L,
          siColIdxId = new short[2]{ 1, 2 }
        }
      };
            // lRecSize 39 is Audit's lEndPos of 37 plus two. siNumCol and siNumIdx restate the
            // list sizes and are kept in step by hand.
            this.CHAIRST_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRST",
                siNumCol = 4,
                lRecSize = 39L,
                lBufSize = 50L,
                pColumn = this.CHAIRST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CHAIRST_idx
            };
        }
    }
}
