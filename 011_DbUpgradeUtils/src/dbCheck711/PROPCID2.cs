/*
 * Builds the fixed definition of the single-column PROPCID2 table, whose only column, ChartId, is
 * also its unique primary key, and returns that header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROPCID2
    {
        public List<stHdrOO4Ocol> PROPCID2_col { get; set; }
        public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }
        public stHdrOO4Otbl PROPCID2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROPCID2_tab;
        }

        public  PROPCID2()
        {
            // ChartId takes 11 bytes, lPrec 10 plus one, from offset 0 to 11.
            PROPCID2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ChartId",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                }
            };

            // lKeyLen 13 is ChartId's lMaxLen of 11 plus two, the same rule the other tables use.
            PROPCID2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PROPCID2",
                    siIdxId = 1,
                    szName = "PROPCID2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 13 is the column's end, 11, plus two; the header is built last because it
            // reads both lists assigned above.
            PROPCID2_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROPCID2",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 14,
                pColumn = PROPCID2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROPCID2_idx
            };
        }
    }
}
