/*
 * Builds the CLMSTCOD table description in its constructor: two columns, a primary index on column
 * 1 and a header that shares both lists, which GetTableDefn returns unchanged. Its column layout
 * matches the first two columns of CLMSTCAT.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CLMSTCOD
    {
        public List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }

        public List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }

        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {
            CLMSTCOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description spans 9 to 510, so its lMaxLen is 501, one more than its lPrec
                    // of 500.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9,
                    lEndPos = 510,
                    lMaxLen = 501
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Key length is Code's lMaxLen plus two: 7 + 2 = 9.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLMSTCOD",
                siIdxId = 1,
                szName = "CLMSTCOD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            CLMSTCOD_idx = list;
            // lRecSize is the last lEndPos plus two: 510 + 2 = 512.
            CLMSTCOD_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512,
                lBufSize = 514,
                pColumn = CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCOD_idx
            };
        }
    }
}
