/*
 * Holds the PTOVRDUE table layout as data: six column descriptors, two non-unique index
 * descriptors and a table descriptor over both lists. All are built in the constructor and
 * returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }

        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }

        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTOVRDUE_tab; }

        public PTOVRDUE()
        {
            // Each lEndPos is lBegPos + lMaxLen, and the next column starts two bytes on. Producer
            // spans 0x0a + 0x0b = 0x15, so Overdue begins at 0x17.
            PTOVRDUE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 0x0a, lBegPos = 0x00, lEndPos = 0x08, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 0x0a, lBegPos = 0x0a, lEndPos = 0x15, lMaxLen = 0x0b },
                new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 0x06, lBegPos = 0x17, lEndPos = 0x1e, lMaxLen = 0x07 },
                new stHdrOO4Ocol { siColId = 4, szName = "DaysOverdue", siType = 2, lPrec = 0x0a, lBegPos = 0x20, lEndPos = 0x28, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 0x01, lBegPos = 0x2a, lEndPos = 0x32, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 6, szName = "Limit", siType = 2, lPrec = 0x0a, lBegPos = 0x34, lEndPos = 0x3c, lMaxLen = 0x08 },
            };

            // lKeyLen is the key column's lMaxLen plus 2: 8 + 2 = 0x0a for Patient and 0x0b + 2 =
            // 0x0d for Producer. Neither entry sets siPrimary.
            PTOVRDUE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 0x01, szName = "PTOVRDUE_PATIENT", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x01 } },
                new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 0x02, szName = "PTOVRDUE_PRODUCER", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0d, siColIdxId = new short[]{ 0x02 } },
            };

            // lRecSize 0x3e is Limit's end 0x3c plus 2. The initializer reads both lists, so it
            // must come after them.
            PTOVRDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVRDUE",
                siNumCol = 0x06,
                lRecSize = 0x3e,
                lBufSize = 0x52,
                pColumn = PTOVRDUE_col,
                siNumIdx = 0x02,
                siPrimaryIdx = 0x00,
                pIndex = PTOVRDUE_idx
            };
        }
    }
}
