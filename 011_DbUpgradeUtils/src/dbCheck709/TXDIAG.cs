/*
 * Provides the TXDIAG table layout: two columns, one unique primary index over both, and a header
 * that the constructor builds from them and GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXDIAG
    {
        /// <summary>
        /// DiagCode (siType 96, lPrec 8) takes lMaxLen 9 and starts two bytes after ChartTrx ends
        /// at 8.
        /// </summary>
        public List<stHdrOO4Ocol> TXDIAG_col { get; set; } =

        new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "ChartTrx",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "DiagCode",
                siType = 96,
                lPrec = 8,
                lBegPos = 10,
                lEndPos = 19,
                lMaxLen = 9,
            },

        };

        /// <summary>
        /// lKeyLen 21 is ChartTrx's 8 plus 2 added to DiagCode's 9 plus 2, the same
        /// lMaxLen-plus-two sum the other tables follow.
        /// </summary>
        public List<stHdrOO4Oindex> TXDIAG_idx { get; set; } =

        new List<stHdrOO4Oindex>()
        {


            new stHdrOO4Oindex() {
                szTableName = "TXDIAG",
                siIdxId = 1,
                szName = "TXDIAG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 21,
                siColIdxId = new short[] { 1, 2 }
            },
        };


        public stHdrOO4Otbl TXDIAG_tab { get; set; }

        public TXDIAG()
        {
            // lRecSize 21 is DiagCode's lEndPos, 19, plus two, and siPrimaryIdx 0 points at the
            // only index.
            TXDIAG_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXDIAG",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 22,
                pColumn = TXDIAG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXDIAG_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXDIAG_tab;
        }
    }
}
