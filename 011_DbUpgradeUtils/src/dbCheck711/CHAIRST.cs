/*
 * Defines the CHAIRST table's layout as fixed metadata: four column descriptors, one unique
 * primary index over Chair and ClinicTime, and a header referencing both lists, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     ;File: CHAIRST
    public class CHAIRST
    {
        public List<stHdrOO4Ocol> CHAIRST_col { get; set; }

        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }

        /// <summary>
        /// Header built after both lists so it can hold references to them.
        /// </summary>
        public stHdrOO4Otbl CHAIRST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRST_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CHAIRST()
        {
            # region table definition CHAIRST
            // 4 columns
            CHAIRST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain by the same rule in every column: each starts 2 after the
                    // previous lEndPos and ends lMaxLen later. So CNState (lPrec 6, lMaxLen 7)
                    // ends at 27, and Audit runs from 29 to 37.
                    siColId=1, siType=2,
                    lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8,
                    szName="Chair"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=2,
                    lPrec=10,  lBegPos=10,  lEndPos=18,  lMaxLen=8,
                    szName="ClinicTime"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=96,
                    lPrec=6,  lBegPos=20,  lEndPos=27,  lMaxLen=7,
                    szName="CNState"
                },
                new stHdrOO4Ocol
                {
                    siColId=4, siType=2,
                    lPrec=10,  lBegPos=29,  lEndPos=37,  lMaxLen=8,
                    szName="Audit"
                }
            };
            // 1 accompanying indexes
            CHAIRST_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // Composite unique key on siColId 1 and 2, both with lMaxLen 8, so lKeyLen is
                    // 10 + 10 = 20.
                    szTableName="CHAIRST", siIdxId=1,
                    szName="CHAIRST_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=2, lKeyLen=20,
                    // using column index in column table take the 1 2 - its index in column table is 0 1
                    siColIdxId = new short[2] { 1, 2 }
                }
            };

            // lRecSize is Audit's lEndPos plus 2 (37 + 2 = 39). siPrimaryIdx 0 is correct because
            // the only index is the primary one.
            CHAIRST_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRST",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = CHAIRST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CHAIRST_idx
            };

            #endregion
        }
    }
}
