/*
 * Describes REQFLDCR, a four-column table with a composite unique primary key over all four
 * columns and a second, non-unique index on Type. GetTableDefn returns the header that links the
 * column and index lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class REQFLDCR
    {
        public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }
        public stHdrOO4Otbl REQFLDCR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return REQFLDCR_tab; }
        public REQFLDCR()
        {
            REQFLDCR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7  },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8  }
            };
            List<stHdrOO4Oindex> REQFLDCR_INDX = new List<stHdrOO4Oindex>();
            // The key lists columns in the order Type, Practice, Code, ReqFld, which is not their
            // column order. lKeyLen 39 sums lMaxLen plus two over them: 10 + 10 + 9 + 10. Because
            // every column is in this unique key, rows may match on any three of them but not on
            // all four.
            REQFLDCR_INDX.Add(new stHdrOO4Oindex {
                szTableName = "REQFLDCR",
                siIdxId = 1,
                szName = "REQFLDCR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 4, 2, 3, 1 }
            });
            // This index is non-unique, so many rows can share a Type. Its single 8-byte column
            // gives lKeyLen 10.
            REQFLDCR_INDX.Add(new stHdrOO4Oindex {
                szTableName = "REQFLDCR",
                siIdxId = 2,
                szName = "REQFLDCR_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });

            REQFLDCR_idx = REQFLDCR_INDX;

            // lRecSize 39 equals the primary key length because that key covers every column; Type
            // ends at 37, plus two gives 39. siPrimaryIdx 0 is REQFLDCR_PRIMARY, added first.
            REQFLDCR_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLDCR",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = REQFLDCR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0, // Align to C++ 0-Based Indexing.
                pIndex = REQFLDCR_idx
            };
        }

    }
}
