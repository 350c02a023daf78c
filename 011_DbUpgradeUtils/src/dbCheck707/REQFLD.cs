/*
 * Builds the REQFLD table description: three columns, a unique primary index on the first column,
 * and a table entry over both lists that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REQFLD
    {
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }

        public stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLD_tab;
        }

        public REQFLD()
        {
            // The layout keeps the two-byte gap rule. ReqFld runs from 0 to 8. Description is type
            // 1 with lPrec 50, so it takes 51 bytes from 10 to 61. Type runs from 63 to 71.
            REQFLD_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // The key is the ReqFld column's 8 bytes plus two, giving lKeyLen 10.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQFLD",
                siIdxId = 1,
                szName = @"REQFLD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REQFLD_idx = tIndex;
            // lRecSize is Type's lEndPos plus two: 71 + 2 = 73. siNumCol must stay equal to the
            // three list entries.
            REQFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLD_idx
            };
        }
    }
}
