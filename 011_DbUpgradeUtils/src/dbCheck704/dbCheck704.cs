/*
 * Defines the fixed record layouts of six tables (BOOKDET, BOOKPROV, BREAKT, CANCEL, CARADJ and
 * CAREASON) as in-memory metadata built from the dbCheckShared header types. Each class's
 * constructor fills a column list, then an index list, then a table record whose pColumn and
 * pIndex are set from those two lists. GetTableDefn returns that table record. In every layout a
 * field spans lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the next field starts
 * two bytes later, so lRecSize is the last lEndPos plus two. The classes share no state, and each
 * new instance builds its own lists.
 */
using System;
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck704
{

    //  BOOKDET - BOOKDET.DAT BOOK MASTER DETAIL
    public class BOOKDET
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 54. siColId is 1-based, and it is the
        /// number that the index entries' siColIdxId arrays use to name key columns.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> BOOKDET_col { get; set; }
        /// <summary>
        /// Two index descriptors. Their list position is 0-based, so the entry with siIdxId=2 sits
        /// at position 1, and that position is what BOOKDET_tab.siPrimaryIdx holds.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> BOOKDET_idx { get; set; }
        /// <summary>
        /// Table descriptor that combines counts and sizes with the two lists above as they were at
        /// construction. Assigning a new list to BOOKDET_col or BOOKDET_idx later does not change
        /// pColumn or pIndex here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl BOOKDET_tab { get; set; }

        /// <summary>
        /// Returns whatever BOOKDET_tab holds now. The property setter is public, so a caller that
        /// replaced it gets the replacement rather than the descriptor the constructor built.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return BOOKDET_tab;
        }

        /// <summary>
        /// Builds the descriptors in a fixed order: columns, then indexes, then the table. The
        /// table initializer reads BOOKDET_col and BOOKDET_idx, so running it first would capture
        /// their default null values.
        /// </summary>
        public BOOKDET()
        {

            // Every column here is 8 bytes wide on a 10-byte stride, so column n begins at
            // 10*(n-1) and ends 8 bytes later; for NumChair, n=54 gives 530 to 538. The seven
            // groups Opened0 to Opened6 are each followed by three From/To pairs. OpenedN fields
            // carry lPrec 5 and From/To fields lPrec 10, all with siType 2.
            BOOKDET_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="BookDetail", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Book", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="StartDate", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="EndDate", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Opened0", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="From0", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="To0", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=8, szName="From0Second", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=9, szName="To0Second", siType=2, lPrec=10, lBegPos=80, lEndPos=88, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=10, szName="From0Third", siType=2, lPrec=10, lBegPos=90, lEndPos=98, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=11, szName="To0Third", siType=2, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=12, szName="Opened1", siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=13, szName="From1", siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=14, szName="To1", siType=2, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=15, szName="From1Second", siType=2, lPrec=10, lBegPos=140, lEndPos=148, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=16, szName="To1Second", siType=2, lPrec=10, lBegPos=150, lEndPos=158, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=17, szName="From1Third", siType=2, lPrec=10, lBegPos=160, lEndPos=168, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=18, szName="To1Third", siType=2, lPrec=10, lBegPos=170, lEndPos=178, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=19, szName="Opened2", siType=2, lPrec=5, lBegPos=180, lEndPos=188, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=20, szName="From2", siType=2, lPrec=10, lBegPos=190, lEndPos=198, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=21, szName="To2", siType=2, lPrec=10, lBegPos=200, lEndPos=208, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=22, szName="From2Second", siType=2, lPrec=10, lBegPos=210, lEndPos=218, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=23, szName="To2Second", siType=2, lPrec=10, lBegPos=220, lEndPos=228, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=24, szName="From2Third", siType=2, lPrec=10, lBegPos=230, lEndPos=238, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=25, szName="To2Third", siType=2, lPrec=10, lBegPos=240, lEndPos=248, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=26, szName="Opened3", siType=2, lPrec=5, lBegPos=250, lEndPos=258, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=27, szName="From3", siType=2, lPrec=10, lBegPos=260, lEndPos=268, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=28, szName="To3", siType=2, lPrec=10, lBegPos=270, lEndPos=278, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=29, szName="From3Second", siType=2, lPrec=10, lBegPos=280, lEndPos=288, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=30, szName="To3Second", siType=2, lPrec=10, lBegPos=290, lEndPos=298, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=31, szName="From3Third", siType=2, lPrec=10, lBegPos=300, lEndPos=308, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=32, szName="To3Third", siType=2, lPrec=10, lBegPos=310, lEndPos=318, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=33, szName="Opened4", siType=2, lPrec=5, lBegPos=320, lEndPos=328, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=34, szName="From4", siType=2, lPrec=10, lBegPos=330, lEndPos=338, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=35, szName="To4", siType=2, lPrec=10, lBegPos=340, lEndPos=348, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=36, szName="From4Second", siType=2, lPrec=10, lBegPos=350, lEndPos=358, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=37, szName="To4Second", siType=2, lPrec=10, lBegPos=360, lEndPos=368, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=38, szName="From4Third", siType=2, lPrec=10, lBegPos=370, lEndPos=378, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=39, szName="To4Third", siType=2, lPrec=10, lBegPos=380, lEndPos=388, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=40, szName="Opened5", siType=2, lPrec=5, lBegPos=390, lEndPos=398, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=41, szName="From5", siType=2, lPrec=10, lBegPos=400, lEndPos=408, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=42, szName="To5", siType=2, lPrec=10, lBegPos=410, lEndPos=418, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=43, szName="From5Second", siType=2, lPrec=10, lBegPos=420, lEndPos=428, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=44, szName="To5Second", siType=2, lPrec=10, lBegPos=430, lEndPos=438, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=45, szName="From5Third", siType=2, lPrec=10, lBegPos=440, lEndPos=448, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=46, szName="To5Third", siType=2, lPrec=10, lBegPos=450, lEndPos=458, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=47, szName="Opened6", siType=2, lPrec=5, lBegPos=460, lEndPos=468, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=48, szName="From6", siType=2, lPrec=10, lBegPos=470, lEndPos=478, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=49, szName="To6", siType=2, lPrec=10, lBegPos=480, lEndPos=488, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=50, szName="From6Second", siType=2, lPrec=10, lBegPos=490, lEndPos=498, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=51, szName="To6Second", siType=2, lPrec=10, lBegPos=500, lEndPos=508, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=52, szName="From6Third", siType=2, lPrec=10, lBegPos=510, lEndPos=518, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=53, szName="To6Third", siType=2, lPrec=10, lBegPos=520, lEndPos=528, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=54, szName="NumChair", siType=2, lPrec=5, lBegPos=530, lEndPos=538, lMaxLen=8},
               };

            // Each index entry names its key columns by siColId in siColIdxId. In every table
            // here, lKeyLen equals the sum of lMaxLen plus two over the key columns. Both keys in
            // this table are one 8-byte column, giving 10.
            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Keyed on column 2, Book, with siPrimary and siUnique both 0.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="BOOKDET", siIdxId=1, szName="BOOKDET_BOOK", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}});
            // This is the second entry, so its 0-based list position is 1. It is the only table in
            // this file whose primary index is not listed first.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="BOOKDET", siIdxId=2, szName="BOOKDET_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
            BOOKDET_idx = tmp0;

            // siNumCol and siNumIdx repeat the list counts, 54 and 2, but are stored separately,
            // so adding a column or index means raising them too to keep them equal. lRecSize 540
            // is the last lEndPos, 538, plus two.
            BOOKDET_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="BOOKDET",
               siNumCol=54,
               lRecSize=540,
               lBufSize=858,
               pColumn = BOOKDET_col,
               siNumIdx=2,
               siPrimaryIdx=1,
               pIndex = BOOKDET_idx,
            };
        }
    }


    //  BOOKPROV - BOOKPROV.DAT BOOK MASTER PROVIDER
    public class BOOKPROV
    {
        /// <summary>
        /// Three columns. Provider is 11 bytes, one more than its lPrec of 10, which is the same
        /// lPrec-plus-one width that every siType 96 or siType 1 column in this file has.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl BOOKPROV_tab { get; set; }

        /// <summary>
        /// Hands back the descriptor assembled in the constructor, unless BOOKPROV_tab has since
        /// been reassigned through its public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        /// <summary>
        /// Follows the same column, index, table order as the other constructors, for the same
        /// reason: the table initializer reads both list properties.
        /// </summary>
        public BOOKPROV()
        {

            // Because Provider is 11 bytes, Order starts off the 10-byte stride: Provider's start
            // of 10, plus 11, plus the two-byte gap, gives 23.
            BOOKPROV_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="BookDetail", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=23, lEndPos=31, lMaxLen=8},
               };

            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite key over BookDetail then Provider. lKeyLen 23 is (8 + 2) + (11 + 2), so
            // changing either column's lMaxLen changes this figure as well.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="BOOKPROV", siIdxId=1, szName="BOOKPROV_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=23, siColIdxId=new short[]{1,2}});
            BOOKPROV_idx = tmp0;

            // lRecSize 33 is Order's lEndPos, 31, plus two. siPrimaryIdx 0 selects the single
            // index at list position 0.
            BOOKPROV_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="BOOKPROV",
               siNumCol=3,
               lRecSize=33,
               lBufSize=42,
               pColumn = BOOKPROV_col,
               siNumIdx=1,
               siPrimaryIdx=0,
               pIndex = BOOKPROV_idx,
            };
        }
    }


    //  BREAKT - BREAKT.DAT BREAK TYPES
    public class BREAKT
    {
        public List<dbCheckShared.stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> BREAKT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl BREAKT_tab { get; set; }

        /// <summary>
        /// Returns the current BREAKT_tab value; that value is null only if a caller has set it to
        /// null after construction.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        public BREAKT()
        {

            // ProdType is only 2 bytes wide (lPrec 1 plus one), so Minutes begins at ProdType's
            // end of 45 plus two, which is 47. After that the three 8-byte columns return to a
            // 10-byte step.
            BREAKT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="BreakT", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="ProdType", siType=96, lPrec=1, lBegPos=43, lEndPos=45, lMaxLen=2},
               new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Minutes", siType=2, lPrec=5, lBegPos=47, lEndPos=55, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="BeginMinutes", siType=2, lPrec=10, lBegPos=57, lEndPos=65, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="EndMinutes", siType=2, lPrec=10, lBegPos=67, lEndPos=75, lMaxLen=8},
               };

            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Single-column key on BreakT: its lMaxLen of 8 plus two gives lKeyLen 10.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="BREAKT", siIdxId=1, szName="BREAKT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
            BREAKT_idx = tmp0;

            // lRecSize 77 is EndMinutes' lEndPos, 75, plus two, and siNumCol 6 matches the six
            // list entries.
            BREAKT_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="BREAKT",
               siNumCol=6,
               lRecSize=77,
               lBufSize=98,
               pColumn = BREAKT_col,
               siNumIdx=1,
               siPrimaryIdx=0,
               pIndex = BREAKT_idx,
            };
        }
    }


    //  CANCEL - CANCEL.DAT SUMMARY CANCELLATION
    public class CANCEL
    {
        public List<dbCheckShared.stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CANCEL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CANCEL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the table, so that CANCEL_tab is created from lists
        /// that are already filled.
        /// </summary>
        public CANCEL()
        {

            // The first column, Cancel, is 7 bytes, so every later start is offset from the
            // 10-byte stride seen in BOOKDET: Description starts at 9, and the 8-byte columns fall
            // at 42, 52, 62 and 81 around the 7-byte ChargeCode.
            CANCEL_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="Cancel", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Excused", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Default", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="ChargeCode", siType=96, lPrec=6, lBegPos=72, lEndPos=79, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="Inactive", siType=2, lPrec=5, lBegPos=81, lEndPos=89, lMaxLen=8},
               };

            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Cancel's lMaxLen of 7 plus two.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="CANCEL", siIdxId=1, szName="CANCEL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
            CANCEL_idx = tmp0;

            // The last of seven columns ends at 89, which gives lRecSize 91.
            CANCEL_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="CANCEL",
               siNumCol=7,
               lRecSize=91,
               lBufSize=114,
               pColumn = CANCEL_col,
               siNumIdx=1,
               siPrimaryIdx=0,
               pIndex = CANCEL_idx,
            };
        }
    }


    //  CARADJ - CARADJ.DAT CAR ADJUSTMENTS
    public class CARADJ
    {
        public List<dbCheckShared.stHdrOO4Ocol> CARADJ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CARADJ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CARADJ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }

        /// <summary>
        /// Same construction order as the other tables; CARADJ_tab must come last because it reads
        /// CARADJ_col and CARADJ_idx.
        /// </summary>
        public CARADJ()
        {

            // The first three columns, CAReason, Company and PayeeIdCode, are the primary key and
            // sit back to back at the start of the record with the usual two-byte gaps.
            // PayeeIdCode spans 18 to 34 because its lMaxLen is 16.
            CARADJ_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="CAReason", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=18, lEndPos=34, lMaxLen=16},
               new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="AdjType", siType=2, lPrec=5, lBegPos=36, lEndPos=44, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="AdjCode", siType=96, lPrec=6, lBegPos=46, lEndPos=53, lMaxLen=7},
               };

            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 36 adds (7 + 2) + (7 + 2) + (16 + 2). siColIdxId lists the key columns in
            // column order 1, 2, 3, and siFldsInKey 3 matches the array's length.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="CARADJ", siIdxId=1, szName="CARADJ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=36, siColIdxId=new short[]{1,2,3}});
            CARADJ_idx = tmp0;

            // lRecSize 55 is AdjCode's lEndPos, 53, plus two.
            CARADJ_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="CARADJ",
               siNumCol=5,
               lRecSize=55,
               lBufSize=70,
               pColumn = CARADJ_col,
               siNumIdx=1,
               siPrimaryIdx=0,
               pIndex = CARADJ_idx,
            };
        }
    }


    //  CAREASON - CAREASON.TXT CAR REASONS
    public class CAREASON
    {
        public List<dbCheckShared.stHdrOO4Ocol> CAREASON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAREASON_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAREASON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }

        public CAREASON()
        {

            // Description has lPrec 200 and lMaxLen 201 and runs from 9 to 210. That pushes Type
            // to 212 and makes this the widest record after BOOKDET.
            CAREASON_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
               new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="CAReason", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=200, lBegPos=9, lEndPos=210, lMaxLen=201},
               new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=212, lEndPos=220, lMaxLen=8},
               new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="GroupCode", siType=96, lPrec=6, lBegPos=222, lEndPos=229, lMaxLen=7},
               new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=231, lEndPos=239, lMaxLen=8},
               };

            var tmp0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Same shape as CANCEL's key: one 7-byte column, so lKeyLen is 9.
            tmp0.Add(new dbCheckShared.stHdrOO4Oindex{szTableName="CAREASON", siIdxId=1, szName="CAREASON_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
            CAREASON_idx = tmp0;

            // lRecSize 241 is Inactive's lEndPos, 239, plus two. siNumCol 5 and siNumIdx 1 match
            // the list counts.
            CAREASON_tab = new dbCheckShared.stHdrOO4Otbl
            {
               szTableName="CAREASON",
               siNumCol=5,
               lRecSize=241,
               lBufSize=250,
               pColumn = CAREASON_col,
               siNumIdx=1,
               siPrimaryIdx=0,
               pIndex = CAREASON_idx,
            };
        }
    }
}
