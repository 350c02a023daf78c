/*
 * Gives the fixed layout of a two-column table with one index on its first column, flagged neither
 * primary nor unique. The constructor fills the columns, the index and the table descriptor in
 * order, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RXNNDC
    {
        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }
        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }

        public stHdrOO4Otbl RXNNDC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }

        public RXNNDC()
        {
            RXNNDC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // RxNorm spans 0–9 with lMaxLen 9, which is lPrec 8 plus one. NDC starts two
                    // bytes later, at 11, and its 4001 bytes end at 4012.
                    siColId = 1,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 0,
                    lEndPos = 9,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "NDC",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 11,
                    lEndPos = 4012,
                    lMaxLen = 4001
                },
            };

            RXNNDC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 11 is the key column's lMaxLen 9 plus two. siColIdxId names siColId
                    // 1.
                    szTableName = "RXNNDC",
                    siIdxId = 1,
                    szName = "RXNNDC_RXNORM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 1 }
                },
            };

            // lRecSize 4014 is the last lEndPos 4012 plus two, and siNumIdx 1 matches the single
            // index entry.
            RXNNDC_tab = new stHdrOO4Otbl()
            {
                szTableName = "RXNNDC",
                siNumCol = 2,
                lRecSize = 4014,
                lBufSize = 4018,
                pColumn = RXNNDC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RXNNDC_idx,
            };

        }

    }
}
