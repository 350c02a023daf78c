/*
 * Builds the REQFLD table description: three columns, one unique primary index on ReqFld, and a
 * header that GetTableDefn returns. The header shares the constructor's lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class REQFLD
    {
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }
        public stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return REQFLD_tab; }

        public REQFLD()
        {
            // Type starts at 63 because Description ends at 61 (10 plus 51 bytes) and each column
            // is followed by two bytes.
            REQFLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51  },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8  }
            };
            List<stHdrOO4Oindex> REQFLD_INDX = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is ReqFld's 8-byte span plus two.
            REQFLD_INDX.Add(new stHdrOO4Oindex {
                szTableName = "REQFLD",
                siIdxId = 1,
                szName = "REQFLD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            REQFLD_idx = REQFLD_INDX;

            // lRecSize 73 is Type's lEndPos 71 plus two. Summing lMaxLen plus two over the columns
            // gives the same figure: 10 + 53 + 10. lBufSize 82 is a literal, not derived here.
            REQFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, // Align to C++ 0-Based Indexing.
                pIndex = REQFLD_idx
            };
        }

    }
}
