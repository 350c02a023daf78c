/*
 * Lays out a four-column table of 8-byte numeric fields whose unique primary key is the pair of
 * its first two columns. GetTableDefn returns the table entry the constructor builds from the two
 * lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class UBOOK
    {
        public List<stHdrOO4Ocol> UBOOK_col { get; set; }
        public List<stHdrOO4Oindex> UBOOK_idx { get; set; }
        public stHdrOO4Otbl UBOOK_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return UBOOK_tab;
        }

        public UBOOK()
        {
            // All four columns are 8 wide and start 10 apart, at 0, 10, 20 and 30.
            UBOOK_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "AutoSelect", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // Only the pair (User, Book) must be unique, so one User can appear with many Book
            // values. lKeyLen 20 is 10 per key column.
            UBOOK_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "UBOOK",
                                siIdxId = 1,
                                                szName = "UBOOK_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 2,
                                lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 } 
                }
                            };

          // lRecSize 40 is Access's end (38) plus 2. The entry reads both lists, so it is built
          // last.
          UBOOK_tab = new stHdrOO4Otbl
          {
              szTableName = "UBOOK",
              siNumCol = 4,
              lRecSize = 40,
              lBufSize = 58,
              pColumn = UBOOK_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = UBOOK_idx,
          };
        }
    }
}
