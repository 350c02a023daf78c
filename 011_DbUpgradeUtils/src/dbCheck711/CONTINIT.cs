/*
 * Lays out a table named CONTINIT with four fixed-size columns and a two-column unique primary
 * key, then groups them in a header that GetTableDefn returns. The column records are built first,
 * then the index, and the header last, since it holds references to both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONTINIT
    {
        public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
        public stHdrOO4Otbl CONTINIT_tab { get; set; }

        /// <summary>
        /// Callers read the table through this method; the header's lists are the same objects as
        /// CONTINIT_col and CONTINIT_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONTINIT_tab;
        }

        public CONTINIT()
        {
            // All four columns are siType 2 with lMaxLen 8, so their offsets step by ten (0, 10,
            // 20, 30) and the last one ends at 38.
            CONTINIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Page",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            CONTINIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The composite key lists siColIdxId 1 and 4, the siColId values of Contract
                    // and PtSig, and siFldsInKey 2 matches those two entries.
                    szTableName = "CONTINIT",
                    siIdxId = 1,
                    szName = "CONTINIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 4 }
                }
            };

            // lRecSize 40 follows from PtSig's lEndPos 38 plus two; siPrimaryIdx 0 selects
            // CONTINIT_PRIMARY as the first entry of CONTINIT_idx.
            CONTINIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONTINIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CONTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONTINIT_idx
            };

        }



    }
}
