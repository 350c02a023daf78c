/*
 * Describes the CHAIR table as literal schema metadata: twelve column descriptors, four indexes of
 * which only the last is primary and unique, and a header that links both lists. GetTableDefn
 * returns that header. Because the primary index is not first in the list, the header's
 * siPrimaryIdx points past the three non-unique indexes, and reordering the index list means
 * changing siPrimaryIdx too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     ;File: CHAIR
    public class CHAIR
    {
        /// <summary>
        /// Column descriptors, shared by reference with the header's pColumn. The siColId values 1
        /// to 12 are what the indexes' siColIdxId arrays name.
        /// </summary>
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }

        /// <summary>
        /// Four index descriptors in siIdxId order, so each entry's list position is its siIdxId
        /// minus 1.
        /// </summary>
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }

        public stHdrOO4Otbl CHAIR_tab { get; set; }

        /// <summary>
        /// Returns the header stored in CHAIR_tab without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIR_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CHAIR()
        {
            # region table definition CHAIR
            // 12 columns
            CHAIR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each lEndPos is lBegPos plus lMaxLen, and each column begins 2 past the
                    // previous end. The siType 96 columns use lPrec plus 1 as lMaxLen, so Name (15
                    // gives 16) runs from 10 to 26 and Description (63 gives 64) runs from 28 to
                    // 92.
                    siColId=1, siType=2,
                    lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8,
                    szName="Chair"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=96,
                    lPrec=15,  lBegPos=10,  lEndPos=26,  lMaxLen=16,
                    szName="Name"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=96,
                    lPrec=63,  lBegPos=28,  lEndPos=92,  lMaxLen=64,
                    szName="Description"
                },
                new stHdrOO4Ocol
                {
                    siColId=4, siType=2,
                    lPrec=10,  lBegPos=94,  lEndPos=102,  lMaxLen=8,
                    szName="Clinic"
                },
                new stHdrOO4Ocol
                {
                    siColId=5, siType=2,
                    lPrec=5,  lBegPos=104,  lEndPos=112,  lMaxLen=8,
                    szName="Row"
                },
                new stHdrOO4Ocol
                {
                    siColId=6, siType=2,
                    lPrec=5,  lBegPos=114,  lEndPos=122,  lMaxLen=8,
                    szName="Col"
                },
                new stHdrOO4Ocol
                {
                    siColId=7, siType=2,
                    lPrec=5,  lBegPos=124,  lEndPos=132,  lMaxLen=8,
                    szName="Unavailable"
                },
                new stHdrOO4Ocol
                {
                    siColId=8, siType=96,
                    lPrec=10,  lBegPos=134,  lEndPos=145,  lMaxLen=11,
                    szName="Import"
                },
                new stHdrOO4Ocol
                {
                    siColId=9, siType=96,
                    lPrec=6,  lBegPos=147,  lEndPos=154,  lMaxLen=7,
                    szName="Location"
                },
                new stHdrOO4Ocol
                {
                    siColId=10, siType=2,
                    lPrec=5,  lBegPos=156,  lEndPos=164,  lMaxLen=8,
                    szName="BlockSize"
                },
                new stHdrOO4Ocol
                {
                    siColId=11, siType=2,
                    lPrec=5,  lBegPos=166,  lEndPos=174,  lMaxLen=8,
                    szName="IsOverflow"
                },
                new stHdrOO4Ocol
                {
                    siColId=12, siType=2,
                    lPrec=5,  lBegPos=176,  lEndPos=184,  lMaxLen=8,
                    szName="OverflowOrder"
                }
            };
            // 4 accompanying indexes
            CHAIR_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // Non-unique key over four columns in the order Clinic, Unavailable, Chair,
                    // Name, which is not column order. lKeyLen adds lMaxLen plus 2 for each
                    // column: 10 + 10 + 10 + 18 = 48. The same rule gives CHAIR_IMPORT 11 + 2 =
                    // 13, CHAIR_NAME 16 + 2 = 18 and CHAIR_PRIMARY 8 + 2 = 10.
                    szTableName="CHAIR", siIdxId=1,
                    szName="CHAIR_CLINIC", siPrimary=0, siUnique=0,
                    siFldsInKey=4, lKeyLen=48,
                    // using column index in column table take the 4 7 1 2 - its index in column table is 3 6 0 1
                    siColIdxId = new short[4] { 4, 7, 1, 2 }
                },
                //index 2
                new stHdrOO4Oindex
                {
                    szTableName="CHAIR", siIdxId=2,
                    szName="CHAIR_IMPORT", siPrimary=0, siUnique=0,
                    siFldsInKey=1, lKeyLen=13,
                    // using column index in column table take the 8 - its index in column table is 7
                    siColIdxId = new short[1] { 8 }
                },
                //index 3
                new stHdrOO4Oindex
                {
                    szTableName="CHAIR", siIdxId=3,
                    szName="CHAIR_NAME", siPrimary=0, siUnique=0,
                    siFldsInKey=1, lKeyLen=18,
                    // using column index in column table take the 2 - its index in column table is 1
                    siColIdxId = new short[1] { 2 }
                },
                //index 4
                new stHdrOO4Oindex
                {
                    szTableName="CHAIR", siIdxId=4,
                    szName="CHAIR_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=1, lKeyLen=10,
                    // using column index in column table take the 1 - its index in column table is 0
                    siColIdxId = new short[1] { 1 }
                }
            };

            // lRecSize is OverflowOrder's lEndPos plus 2 (184 + 2 = 186). siPrimaryIdx 3 is the
            // zero-based list position of CHAIR_PRIMARY, whose siIdxId is 4. lBufSize is its own
            // literal.
            CHAIR_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186,
                lBufSize = 234,
                pColumn = CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3, //move to index where siPrimary=1
                pIndex = CHAIR_idx
            };

            #endregion
        }
    }
}
