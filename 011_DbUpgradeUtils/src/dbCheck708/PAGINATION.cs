using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected layout of table "PAGINATION": three numeric columns, 8 bytes each.
    /// </summary>
    public class PAGINATION
    {
        public List<stHdrOO4Ocol> PAGINATION_col { get; set; }          // table "PAGINATION" columns definition
        public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }         // table "PAGINATION" indexes definition
        public stHdrOO4Otbl PAGINATION_tab { get; set; }          // table "PAGINATION" definition

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAGINATION_tab;
        }

        public PAGINATION()
        {
            // Offsets are 0, 10 and 20, each 8 bytes wide plus a 2-byte gap.
            PAGINATION_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Tab", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            });

            // This is a two-column key on "User" and "Tab". lKeyLen adds 8 + 2 for each column,
            // giving 20. The siColIdxId order sets the key order.
            PAGINATION_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PAGINATION", siIdxId = 1, szName = "PAGINATION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
              siColIdxId = new short[] {  1, 2, }
               }
            });

            // lRecSize is 28 + 2 = 30.
            PAGINATION_tab = new stHdrOO4Otbl
            {
                szTableName = "PAGINATION",    // Name of table
                siNumCol = 3,           // Number of columns
                lRecSize = 30,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 42,           // Buffer size used by stream interface
                pColumn = PAGINATION_col,   // table columns
                siNumIdx = 1,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PAGINATION_idx   // table indexes
            };
        }
    }
}
