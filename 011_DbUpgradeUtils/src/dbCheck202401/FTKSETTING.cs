/*
 * Lays out the FTKSETTING table as four columns, a primary key over Profile and Key, and a header
 * bundling them. The header is built once in the constructor and returned as-is by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FTKSETTING
    {
        /// <summary>
        /// FILECONTENT spans 484 bytes, matching its lMaxLen even though its lPrec is 1. So
        /// lRecSize 4757 is 4755 + 2, the same rule as the other tables.
        /// </summary>
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Profile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 4, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 4271, lEndPos = 4755, lMaxLen = 484 },
        };

        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                // This key has the same shape as FSETTING's: (8 + 2) + (256 + 2) = 268.
                szTableName = "FTKSETTING", siIdxId = 1, szName = "FTKSETTING_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268,
                siColIdxId = new short[] { 1,2 }
            }
        };

        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        public FTKSETTING()
        {
            FTKSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = FTKSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FTKSETTING_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FTKSETTING_tab;
        }

    }

}
