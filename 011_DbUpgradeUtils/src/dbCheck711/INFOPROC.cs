/*
 * Describes the fixed layout of the INFOPROC table: seven columns mixing numbers, text and one
 * siType 12 column, plus a single-column primary index. The constructor builds the column list,
 * then the index list, then a header that points at both. GetTableDefn returns the current
 * INFOPROC_tab. Offsets, counts and sizes are hand-written literals, so changing any column width
 * means recomputing everything after it.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INFOPROC
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INFOPROC_idx { get; set; }

        public stHdrOO4Otbl INFOPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INFOPROC_tab;
        }

        public INFOPROC()
        {
            // Each lBegPos is the previous lEndPos plus 2. For example, Description ends at 41, so
            // Procedure begins at 43 and ends at 43 + 51 = 94.
            this.INFOPROC_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // siType 1 text columns reserve lPrec plus 1 (Warning 500 to 501). siType 2
                    // columns are 8 bytes. CreateDate, siType 12, is also 8 bytes with lPrec 1.
                    siColId = 1,
                    szName = "InfoProc",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 10L,
                    lEndPos = 41L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Procedure",
                    siType = 1,
                    lPrec = 50L,
                    lBegPos = 43L,
                    lEndPos = 94L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Warning",
                    siType = 1,
                    lPrec = 500L,
                    lBegPos = 96L,
                    lEndPos = 597L,
                    lMaxLen = 501L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CreateUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 599L,
                    lEndPos = 607L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 609L,
                    lEndPos = 617L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SendFirstColAsParam",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 619L,
                    lEndPos = 627L,
                    lMaxLen = 8L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INFOPROC";
            index.siIdxId = 1;
            index.szName = "INFOPROC_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // The primary key is the single InfoProc column, so lKeyLen is its 8 bytes plus 2,
            // which gives 10.
            index.siColIdxId = new short[1]{ 1 };
            indexList.Add(index);
            this.INFOPROC_idx = indexList;
            // lRecSize 629 is SendFirstColAsParam's lEndPos, 627, plus 2. siNumCol 7 and siNumIdx
            // 1 match the lists, and lBufSize 650 is a literal.
            this.INFOPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INFOPROC",
                siNumCol = 7,
                lRecSize = 629L,
                lBufSize = 650L,
                pColumn = this.INFOPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INFOPROC_idx
            };
        }
    }
}
