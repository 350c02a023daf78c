/*
 * Describes the two-column IDEALDET table as literals, with a primary index covering both columns
 * and a header that references the lists. The constructor fills the lists before the header reads
 * them. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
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
                    // IdealSchId takes positions 0 to 8. The text column ApptCode has lPrec 15, so
                    // lMaxLen is 16 and it spans 10 to 26.
                    siColId = 1,
                    szName = "IdealSchId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ApptCode",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                }
            };
            IDEALDET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both columns form the key, so lKeyLen is (8 + 2) + (16 + 2) = 28.
                    szTableName = "IDEALDET",
                    siIdxId = 1,
                    szName = "IDEALDET_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 28,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 28 is ApptCode's lEndPos of 26 plus 2. It equals lKeyLen because the key
            // covers every column.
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
