/*
 * Defines a five-column table, its single primary index on the first column and the header linking
 * them, all built in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class IUSERPWH
    {
        public List<stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }
        
        public IUSERPWH()
        {
            // Password, type 1 with lPrec 255, takes 256 bytes from 20 to 276. The date column
            // after it is type 12 and takes 8 bytes, like the type 2 columns.
            IUSERPWH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "iUserPwhId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "Password", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 4, szName = "PasswordSetDate", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8}
            };
            
            IUSERPWH_idx = new List<stHdrOO4Oindex>();
            IUSERPWH_idx.Add(new stHdrOO4Oindex{szTableName = "IUSERPWH", siIdxId = 1, szName = "IUSERPWH_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});

            // lRecSize 298 is Type's end, 296, plus 2. siPrimaryIdx 0 is the position of
            // IUSERPWH_PK in the list, and siNumCol 5 agrees with the column count.
            IUSERPWH_tab = new stHdrOO4Otbl{
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }
    }
}
