/*
 * Holds the schema of the five-column PACCDA table as data built in the constructor. That data is
 * the column entries, a single-column primary-key index, and the table record that references both
 * and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PACCDA
    {
        public List<stHdrOO4Ocol> PACCDA_col { get; set; }
        public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
        public stHdrOO4Otbl PACCDA_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PACCDA_tab;
        }
        public PACCDA()
        {
            // Columns are packed in id order with two bytes between them, so Patient starts at 10
            // just after PaccdaId ends at 8. Each lEndPos equals lBegPos plus lMaxLen, and every
            // entry here has lMaxLen 8 whatever its lPrec.
            PACCDA_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "PaccdaId", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            });

            // lKeyLen 10 is the key column's lMaxLen of 8 plus two, the same spacing used between
            // columns.
            PACCDA_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PACCDA", siIdxId = 1, szName = "PACCDA_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
              siColIdxId = new short[] {  1, }
               }
            });

            // This record is built last because it points at the two lists above. lRecSize 50 is
            // the last lEndPos, 48, plus two.
            PACCDA_tab = new stHdrOO4Otbl
            {
                szTableName = "PACCDA",    // Name of table
                siNumCol = 5,           // Number of columns
                lRecSize = 50,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 74,           // Buffer size used by stream interface
                pColumn = PACCDA_col,   // table columns
                siNumIdx = 1,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PACCDA_idx   // table indexes
            };
        }
    }


}
