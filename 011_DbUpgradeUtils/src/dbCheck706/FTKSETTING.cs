/*
 * Builds the FTKSETTING layout. It has four columns, ending in a siType 113 column, and two index
 * entries: a primary key on Profile and Key, and a second unique entry with no key columns. The
 * table record refers to both lists, so it is built after them. GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class FTKSETTING
    {
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public stHdrOO4Otbl FTKSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FTKSETTING_tab;
        }

        public FTKSETTING()
        {
            // FILECONTENT has siType 113 and lPrec 1 but reserves 484 bytes, from 4271 to 4755.
            // Unlike the siType 1 and 96 columns, its lMaxLen does not follow from lPrec.
            FTKSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Profile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 4, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 4271, lEndPos = 4755, lMaxLen = 484},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FTKSETTING",
                siIdxId = 1,
                szName = "FTKSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 }
            });
            // This entry lists no columns, so siFldsInKey and lKeyLen are both 0 and siColIdxId is
            // empty. It still counts toward siNumIdx.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FTKSETTING",
                siIdxId = 2,
                szName = "SYS_IL0000035211C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });
            FTKSETTING_idx = szIndex;

            // lRecSize is 4755+2=4757. siPrimaryIdx 0 points at FTKSETTING_PK, the first entry in
            // pIndex.
            FTKSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = FTKSETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = FTKSETTING_idx
            };
        }
    }
}
