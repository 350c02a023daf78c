/*
 * Defines the CCDASCH table's layout as constant metadata: twenty-one column descriptors, one
 * unique primary index on the first column, and a table header that points at both lists. The
 * constructor builds the lists first and the header last, because the header stores references to
 * them; GetTableDefn then hands out that header. Offsets are chained, so resizing or inserting a
 * column shifts every later lBegPos and lEndPos and the header's lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     //File: CCDASCH
    public class CCDASCH
    {
        /// <summary>
        /// Column descriptors in siColId order. This is the same list object the header's pColumn
        /// holds, so replacing the property after construction leaves pColumn on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }

        /// <summary>
        /// Index descriptors. siPrimaryIdx on the header is the zero-based position in this list of
        /// the entry with siPrimary=1.
        /// </summary>
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }

        /// <summary>
        /// Table header. Its siNumCol and siNumIdx repeat the list counts as literals rather than
        /// reading them from the lists.
        /// </summary>
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        /// <summary>
        /// Returns whatever CCDASCH_tab currently holds, normally the header built in the
        /// constructor; it builds nothing itself.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDASCH_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CCDASCH()
        {
            # region table definition CCDASCH
            // 21 columns
            CCDASCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lEndPos is lBegPos plus lMaxLen, and each column starts 2 past the previous
                    // end, so the eight-byte columns step by 10 (0, 10, 20 ...). SELECTPTQUERY
                    // breaks the pattern: its lMaxLen of 484 carries it from 170 to 654, which
                    // moves Audit to 656. Columns with siType 12 carry lPrec 1 and the same width
                    // of 8 as the siType 2 columns.
                    siColId=1, siType=2,
                    lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8,
                    szName="CCDASch"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=2,
                    lPrec=5,  lBegPos=10,  lEndPos=18,  lMaxLen=8,
                    szName="CCDAType"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=2,
                    lPrec=5,  lBegPos=20,  lEndPos=28,  lMaxLen=8,
                    szName="SaveToAttach"
                },
                new stHdrOO4Ocol
                {
                    siColId=4, siType=2,
                    lPrec=10,  lBegPos=30,  lEndPos=38,  lMaxLen=8,
                    szName="AtSect"
                },
                new stHdrOO4Ocol
                {
                    siColId=5, siType=2,
                    lPrec=10,  lBegPos=40,  lEndPos=48,  lMaxLen=8,
                    szName="AtTab"
                },
                new stHdrOO4Ocol
                {
                    siColId=6, siType=2,
                    lPrec=5,  lBegPos=50,  lEndPos=58,  lMaxLen=8,
                    szName="SaveAsFile"
                },
                new stHdrOO4Ocol
                {
                    siColId=7, siType=2,
                    lPrec=5,  lBegPos=60,  lEndPos=68,  lMaxLen=8,
                    szName="HasDateTimeRange"
                },
                new stHdrOO4Ocol
                {
                    siColId=8, siType=12,
                    lPrec=1,  lBegPos=70,  lEndPos=78,  lMaxLen=8,
                    szName="FromDate"
                },
                new stHdrOO4Ocol
                {
                    siColId=9, siType=2,
                    lPrec=10,  lBegPos=80,  lEndPos=88,  lMaxLen=8,
                    szName="FromTime"
                },
                new stHdrOO4Ocol
                {
                    siColId=10, siType=12,
                    lPrec=1,  lBegPos=90,  lEndPos=98,  lMaxLen=8,
                    szName="ToDate"
                },
                new stHdrOO4Ocol
                {
                    siColId=11, siType=2,
                    lPrec=10,  lBegPos=100,  lEndPos=108,  lMaxLen=8,
                    szName="ToTime"
                },
                new stHdrOO4Ocol
                {
                    siColId=12, siType=12,
                    lPrec=1,  lBegPos=110,  lEndPos=118,  lMaxLen=8,
                    szName="SchStartDate"
                },
                new stHdrOO4Ocol
                {
                    siColId=13, siType=2,
                    lPrec=10,  lBegPos=120,  lEndPos=128,  lMaxLen=8,
                    szName="SchStartTime"
                },
                new stHdrOO4Ocol
                {
                    siColId=14, siType=2,
                    lPrec=5,  lBegPos=130,  lEndPos=138,  lMaxLen=8,
                    szName="CanRepeat"
                },
                new stHdrOO4Ocol
                {
                    siColId=15, siType=2,
                    lPrec=5,  lBegPos=140,  lEndPos=148,  lMaxLen=8,
                    szName="CycleType"
                },
                new stHdrOO4Ocol
                {
                    siColId=16, siType=2,
                    lPrec=5,  lBegPos=150,  lEndPos=158,  lMaxLen=8,
                    szName="CycleWeekday"
                },
                new stHdrOO4Ocol
                {
                    siColId=17, siType=12,
                    lPrec=1,  lBegPos=160,  lEndPos=168,  lMaxLen=8,
                    szName="SchEndDate"
                },
                new stHdrOO4Ocol
                {
                    siColId=18, siType=112,
                    lPrec=1,  lBegPos=170,  lEndPos=654,  lMaxLen=484,
                    szName="SELECTPTQUERY"
                },
                new stHdrOO4Ocol
                {
                    siColId=19, siType=2,
                    lPrec=10,  lBegPos=656,  lEndPos=664,  lMaxLen=8,
                    szName="Audit"
                },
                new stHdrOO4Ocol
                {
                    siColId=20, siType=1,
                    lPrec=255,  lBegPos=666,  lEndPos=922,  lMaxLen=256,
                    szName="OracleDir"
                },
                new stHdrOO4Ocol
                {
                    siColId=21, siType=1,
                    lPrec=255,  lBegPos=924,  lEndPos=1180,  lMaxLen=256,
                    szName="FilePrefix"
                }
            };
            // 1 accompanying indexes
            CCDASCH_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // Single-column key on CCDASch: lKeyLen is its lMaxLen of 8 plus 2, giving 10.
                    szTableName="CCDASCH", siIdxId=1,
                    szName="CCDASCH_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=1, lKeyLen=10,
                    // using column index in column table take the 1 - its index in column table is 0
                    siColIdxId = new short[1] { 1 }
                }
            };

            // lRecSize is FilePrefix's lEndPos plus 2 (1180 + 2 = 1182). lBufSize is its own
            // literal and is not derived from the columns. siNumCol matches the 21 entries in
            // CCDASCH_col but is not computed from them, so both are edited together.
            CCDASCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn = CCDASCH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CCDASCH_idx
            };

            #endregion
        }
    }
}
