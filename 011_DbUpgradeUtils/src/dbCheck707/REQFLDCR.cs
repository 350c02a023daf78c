/*
 * Describes REQFLDCR with four columns and two indexes: a unique four-column primary key and a
 * non-unique index on Type. Both are bundled into the table entry that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REQFLDCR
    {
        public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }

        public stHdrOO4Otbl REQFLDCR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDCR_tab;
        }

        public REQFLDCR()
        {
            // Code is type 96 with lPrec 6, so it takes 7 bytes from 20 to 27. That puts Type at
            // 29 rather than on a multiple of ten.
            REQFLDCR_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // The key columns are listed by siColId in key order (Type, Practice, Code, ReqFld),
            // not in column order. lKeyLen adds lMaxLen plus two for each key column: 10 + 10 + 9
            // + 10 = 39. siFldsInKey must match the four array entries.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQFLDCR",
                siIdxId = 1,
                szName = @"REQFLDCR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 4, 2, 3, 1 }
            });
            // The key is Type alone, so lKeyLen is 8 + 2 = 10.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQFLDCR",
                siIdxId = 2,
                szName = @"REQFLDCR_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            REQFLDCR_idx = tIndex;
            // lRecSize is Type's lEndPos plus two: 37 + 2 = 39.
            REQFLDCR_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLDCR",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = REQFLDCR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REQFLDCR_idx
            };
        }
    }
}
