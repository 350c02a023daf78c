/*
 * Builds the fixed layout of the IDEALDET table, which pairs a numeric id with a text code. The
 * constructor creates both column descriptors, a primary index over both of them, and the table
 * record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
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
            // ApptCode's lMaxLen 16 is its lPrec 15 plus 1, which gives lEndPos 10 + 16 = 26.
            IDEALDET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "IdealSchId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
            };

            IDEALDET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both columns form the key, so lKeyLen is (8 + 2) + (16 + 2) = 28, the same
                    // as lRecSize.
                    szTableName = "IDEALDET", siIdxId = 1, szName = "IDEALDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 28,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize is 26 + 2 = 28.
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
