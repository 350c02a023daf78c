/*
 * Builds the static description of the IDEALTMP table: two TEXT columns, a primary index on the
 * first, and a table descriptor that GetTableDefn returns. The constructor fills the lists before
 * the table so that pColumn and pIndex refer to them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IDEALTMP
    {
        public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
        public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
        public stHdrOO4Otbl IDEALTMP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALTMP_tab;
        }
        public IDEALTMP()
        {
            IDEALTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // TEXT width is lPrec plus 1. IdealTmp uses 6 + 1 = 7 bytes (0–7), and
                    // Description uses 31 bytes starting at 7 + 2 = 9 and ending at 40.
                    siColId = 1,
                    szName = "IdealTmp",
                    siType = 96, //TEXT
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96, //TEXT
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };
            IDEALTMP_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // Only IdealTmp is keyed, so lKeyLen is 7 + 2 = 9. Description is not part
                        // of any index.
                        szTableName = "IDEALTMP",
                        siIdxId = 1,
                        szName = "IDEALTMP_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new []{ (short)1 }
                    }
                }
            };
            // lRecSize 42 is the last lEndPos, 40, plus 2. siPrimaryIdx 0 is the list position of
            // the only index.
            IDEALTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALTMP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = IDEALTMP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALTMP_idx
            };
        }
    }
}
