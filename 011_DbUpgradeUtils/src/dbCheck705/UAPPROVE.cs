/*
 * Lays out a table with a unique primary key on its first column and a second, non-unique
 * two-column key used for lookups by user. The constructor builds the columns, then the indexes,
 * then the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class UAPPROVE
    {
        public List<stHdrOO4Ocol> UAPPROVE_col { get; set; }
        public List<stHdrOO4Oindex> UAPPROVE_idx { get; set; }
        public stHdrOO4Otbl UAPPROVE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return UAPPROVE_tab;
        }

        public UAPPROVE()
        {
            // String widths follow lPrec + 1: Discipline (6) is 7 wide at 30..37, ProdType (1) is
            // 2 wide at 39..41, and PGroup (6) is 7 wide at 43..50. Each column starts 2 after the
            // previous one ends.
            UAPPROVE_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "UApprove", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 4, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                 new stHdrOO4Ocol{ siColId = 5, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 39, lEndPos = 41, lMaxLen = 2 },
                 new stHdrOO4Ocol{ siColId = 6, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 }
            };

            // In the second entry, siColIdxId lists User (3) before Type (2), so key order differs
            // from column order. lKeyLen 20 is 10 for each of its two key columns. Duplicate keys
            // are allowed because siUnique is 0.
            UAPPROVE_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "UAPPROVE",
                                siIdxId = 1,
                                                szName = "UAPPROVE_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 1 } 
                },
                                        new stHdrOO4Oindex{
                    szTableName = "UAPPROVE",
                                siIdxId = 2,
                                                szName = "UAPPROVE_USER",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 2,
                                lKeyLen = 20,
                    siColIdxId = new short[] { 3, 2 } 
                }
                            };

          // lRecSize 52 is PGroup's end (50) plus 2. siNumIdx 2 matches both index entries, and
          // siPrimaryIdx 0 selects the first one.
          UAPPROVE_tab = new stHdrOO4Otbl
          {
              szTableName = "UAPPROVE",
              siNumCol = 6,
              lRecSize = 52,
              lBufSize = 70,
              pColumn = UAPPROVE_col,
              siNumIdx = 2,
              siPrimaryIdx = 0,
              pIndex = UAPPROVE_idx,
          };
        }
    }
}
