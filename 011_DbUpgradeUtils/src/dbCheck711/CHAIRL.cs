/*
 * Builds the CHAIRL table's schema metadata: seven column descriptors, a unique primary index on
 * the first two columns, and a header linking them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     ;File: CHAIRL
    public class CHAIRL
    {
        /// <summary>
        /// Column descriptors, held by the same reference as the header's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }

        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }

        public stHdrOO4Otbl CHAIRL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the stored header as it is.
            return CHAIRL_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CHAIRL()
        {
            # region table definition CHAIRL
            // 7 columns
            CHAIRL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The three siType 96 columns have lMaxLen of lPrec plus 1 (7, 7, 11), which
                    // breaks the step-of-10 pattern. After Chair ends at 18, the starts are 20,
                    // 29, 38, 51 and 61, each 2 past the previous lEndPos.
                    siColId=1, siType=2,
                    lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8,
                    szName="GroupLayout"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=2,
                    lPrec=10,  lBegPos=10,  lEndPos=18,  lMaxLen=8,
                    szName="Chair"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=96,
                    lPrec=6,  lBegPos=20,  lEndPos=27,  lMaxLen=7,
                    szName="Discipline"
                },
                new stHdrOO4Ocol
                {
                    siColId=4, siType=96,
                    lPrec=6,  lBegPos=29,  lEndPos=36,  lMaxLen=7,
                    szName="Group"
                },
                new stHdrOO4Ocol
                {
                    siColId=5, siType=96,
                    lPrec=10,  lBegPos=38,  lEndPos=49,  lMaxLen=11,
                    szName="Producer"
                },
                new stHdrOO4Ocol
                {
                    siColId=6, siType=2,
                    lPrec=10,  lBegPos=51,  lEndPos=59,  lMaxLen=8,
                    szName="User"
                },
                new stHdrOO4Ocol
                {
                    siColId=7, siType=2,
                    lPrec=10,  lBegPos=61,  lEndPos=69,  lMaxLen=8,
                    szName="WSchItemId"
                }
            };
            // 1 accompanying indexes
            CHAIRL_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // Composite primary key on GroupLayout then Chair. Each has lMaxLen 8, so
                    // lKeyLen is (8 + 2) * 2 = 20.
                    szTableName="CHAIRL", siIdxId=1,
                    szName="CHAIRL_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=2, lKeyLen=20,
                    // using column index in column table take the 1 2 - its index in column table is 0 1
                    siColIdxId = new short[2] { 1, 2 }
                }
            };

            // lRecSize is WSchItemId's lEndPos plus 2 (69 + 2 = 71). lBufSize 98 is its own
            // literal, and siNumCol 7 and siNumIdx 1 repeat the list counts.
            CHAIRL_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CHAIRL_idx
            };

            #endregion
        }
    }
}
