/*
 * Defines the table TXPDX through its constructor: nine column descriptors laid end to end with
 * fixed gaps, two index descriptors, and a table descriptor that refers to both lists, which
 * GetTableDefn returns. The first index is the unique primary key on TxPDx alone. The second, not
 * flagged unique, keys on TxPlan and then Order. Every position, length and count is a literal, so
 * widening one column means moving every later lBegPos and lEndPos and updating lRecSize.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXPDX
    {
        public List<stHdrOO4Ocol> TXPDX_col           { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx         { get; set; }
        public stHdrOO4Otbl TXPDX_tab                 { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }
        public TXPDX()
        {
            // Columns with siType 96 or 1 take lMaxLen = lPrec + 1, while siType 2 columns take 8.
            // Each lEndPos is lBegPos + lMaxLen, and the next column starts two later. Traced:
            // DiagCode 20 + 9 = 29, then Description 31 + 256 = 287, then ShortDesc 289 + 21 =
            // 310.
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,
                                   szName = "TxPDx",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 0,
                                   lEndPos = 8,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,
                                   szName = "TxPlan",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 10,
                                   lEndPos = 18,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,
                                   szName = "DiagCode",
                                   siType = 96,
                                   lPrec = 8,
                                   lBegPos = 20,
                                   lEndPos = 29,
                                   lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 4,
                                   szName = "Description",
                                   siType = 1,
                                   lPrec = 255,
                                   lBegPos = 31,
                                   lEndPos = 287,
                                   lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5,
                                   szName = "ShortDesc",
                                   siType = 1,
                                   lPrec = 20,
                                   lBegPos = 289,
                                   lEndPos = 310,
                                   lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6,
                                   szName = "Note",
                                   siType = 1,
                                   lPrec = 4000,
                                   lBegPos = 312,
                                   lEndPos = 4313,
                                   lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7,
                                   szName = "Order",
                                   siType = 2,
                                   lPrec = 5,
                                   lBegPos = 4315,
                                   lEndPos = 4323,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8,
                                   szName = "Deleted",
                                   siType = 2,
                                   lPrec = 5,
                                   lBegPos = 4325,
                                   lEndPos = 4333,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9,
                                   szName = "Audit",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 4335,
                                   lEndPos = 4343,
                                   lMaxLen = 8 }
            };

            TXPDX_idx = new List<stHdrOO4Oindex>();
            // The primary key covers TxPDx alone, so lKeyLen is its lMaxLen 8 plus the
            // two-position gap, 10.
            TXPDX_idx.Add(new stHdrOO4Oindex { szTableName = "TXPDX",
                                              siIdxId = 1,
                                              szName = "TXPDX_PRIMARY",
                                              siPrimary = 1,
                                              siUnique = 1,
                                              siFldsInKey = 1,
                                              lKeyLen = 10,
                                              siColIdxId = new short[] { 1 } });

            // siColIdxId {2, 7} names TxPlan and Order by siColId, so key columns need not be
            // adjacent or come first in the record. lKeyLen is (8 + 2) + (8 + 2) = 20. siPrimary
            // and siUnique are both 0, so this key is not flagged unique.
            TXPDX_idx.Add(new stHdrOO4Oindex { szTableName = "TXPDX",
                                              siIdxId = 2,
                                              szName = "TXPDX_TXPLAN",
                                              siPrimary = 0,
                                              siUnique = 0,
                                              siFldsInKey = 2,
                                              lKeyLen = 20,
                                              siColIdxId = new short[] { 2, 7 } });

            // lRecSize 4345 is Audit's end 4343 plus 2, and Note alone spans 312 to 4313, most of
            // the record. siNumIdx 2 matches the two Add calls. siPrimaryIdx 0 matches the
            // position of the first entry added, the only one with siPrimary 1.
            TXPDX_tab = new stHdrOO4Otbl { szTableName = "TXPDX",
                                             siNumCol = 9,
                                             lRecSize = 4345,
                                             lBufSize = 4370,
                                             pColumn = TXPDX_col,
                                             siNumIdx = 2,
                                             siPrimaryIdx = 0,
                                             pIndex = TXPDX_idx };
        }
    }
}
