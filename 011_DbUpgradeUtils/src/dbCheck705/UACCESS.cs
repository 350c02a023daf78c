/*
 * Lays out a table keyed uniquely by User, followed by seven string columns of equal size. The
 * constructor fills the column and index lists first, then the table entry that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class UACCESS
    {
        public List<stHdrOO4Ocol> UACCESS_col { get; set; }
        public List<stHdrOO4Oindex> UACCESS_idx { get; set; }
        public stHdrOO4Otbl UACCESS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return UACCESS_tab;
        }

        public UACCESS()
        {
            // Each day column has lPrec 24 and lMaxLen 25, and each starts 27 after the one before
            // (25 wide plus a 2-byte gap): Sunday runs 10..35, Monday 37..62, and so on through
            // Saturday at 172..197. Widening or inserting one column shifts every later lBegPos
            // and lEndPos.
            UACCESS_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 10, lEndPos = 35, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 37, lEndPos = 62, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 4, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 64, lEndPos = 89, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 5, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 91, lEndPos = 116, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 6, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 118, lEndPos = 143, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 7, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 145, lEndPos = 170, lMaxLen = 25 },
                 new stHdrOO4Ocol{ siColId = 8, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 172, lEndPos = 197, lMaxLen = 25 }
            };

            UACCESS_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "UACCESS",
                                siIdxId = 1,
                                                szName = "UACCESS_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 1 } 
                }
                            };

          // lRecSize 199 is Saturday's end (197) plus 2. siNumCol 8 matches the eight column
          // entries. The entry must follow the lists it points to.
          UACCESS_tab = new stHdrOO4Otbl
          {
              szTableName = "UACCESS",
              siNumCol = 8,
              lRecSize = 199,
              lBufSize = 206,
              pColumn = UACCESS_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = UACCESS_idx,
          };
        }
    }
}
