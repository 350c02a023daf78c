/*
 * Builds the static description of the two-column IDEALDET table, with one INTEGER and one TEXT
 * column. Both columns form its single primary index. The constructor fills the lists before the
 * table descriptor, which keeps references to them and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IDEALDET
    {
        public List<stHdrOO4Ocol> IDEALDET_col { get; set; }
        public List<stHdrOO4Oindex> IDEALDET_idx { get; set; }
        public stHdrOO4Otbl IDEALDET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALDET_tab;
        }
        public IDEALDET()
        {
            IDEALDET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The INTEGER ends at 8, so ApptCode starts at 10. Its lMaxLen is lPrec plus
                    // 1, 15 + 1 = 16, so it ends at 26.
                    siColId = 1,
                    szName = "IdealSchId",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ApptCode",
                    siType = 96, //TEXT
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                }
            };
            IDEALDET_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // The key covers both columns: (8 + 2) + (16 + 2) = 28. That equals
                        // lRecSize.
                        szTableName = "IDEALDET",
                        siIdxId = 1,
                        szName = "IDEALDET_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 28,
                        siColIdxId = new []{ (short)1, (short)2 }
                    }
                }
            };
            // lRecSize 28 is the last lEndPos, 26, plus 2.
            IDEALDET_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALDET",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = IDEALDET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALDET_idx
            };
        }
    }
}
