/*
 * Builds in-memory descriptions of five tables. Each description has a list of column layouts, a
 * list of index definitions and a table record that ties them together with column, size and index
 * counts. Each class fills all three in its constructor in that order, because the table record
 * takes the two lists by reference through pColumn and pIndex; GetTableDefn then hands that record
 * out. Every row follows one layout rule: a column occupies lMaxLen bytes from lBegPos to lEndPos,
 * the next column begins two bytes later, and lRecSize is the last lEndPos plus two. Key lengths
 * and the primary index position come from the same rows, so a column change must be carried into
 * the index and table values by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Describes the BOOK table: 21 columns and two indexes, a non-unique one on Name and the
    /// unique primary one on Book.
    /// </summary>
    public class BOOK
    {
        /// <summary>
        /// Column rows in siColId order, with ids running 1 to 21 and no gaps; index entries refer
        /// to columns by these one-based ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> BOOK_col { get; set; }

        /// <summary>
        /// Index entries in the order the constructor adds them; that order matters because
        /// siPrimaryIdx in the table record counts positions in this list.
        /// </summary>
        public List<stHdrOO4Oindex> BOOK_idx { get; set; }

        /// <summary>
        /// Built last in the constructor and holds the same list objects as BOOK_col and BOOK_idx,
        /// so later edits to those lists show through it, while assigning a new list to either
        /// property does not.
        /// </summary>
        public stHdrOO4Otbl BOOK_tab { get; set; }

        /// <summary>
        /// Returns whatever BOOK_tab holds now; since the setter is public, that can be a record
        /// assigned after construction rather than the one built here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOK_tab;
        }



        /// <summary>
        /// Fills columns, then indexes, then the table record, so pColumn and pIndex are not null
        /// when the record is built. Layout example: Book runs 0 to 8 (lMaxLen 8), Name starts two
        /// bytes later at 10 and ends at 10 + 64 = 74, and Tab1Name starts at 76; the last column,
        /// Inactive, ends at 296, giving lRecSize 298.
        /// </summary>
        public BOOK()
        {
            /*	(BOOK)	(00)	*/
            BOOK_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1  ,szName="Book"                ,siType=2   ,lPrec=10   ,lBegPos=0    ,lEndPos=8    ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2  ,szName="Name"                ,siType=96  ,lPrec=63   ,lBegPos=10   ,lEndPos=74   ,lMaxLen=64 },
                new stHdrOO4Ocol {siColId=3  ,szName="Tab1Name"            ,siType=96  ,lPrec=15   ,lBegPos=76   ,lEndPos=92   ,lMaxLen=16 },
                new stHdrOO4Ocol {siColId=4  ,szName="Tab1Days"            ,siType=2   ,lPrec=10   ,lBegPos=94   ,lEndPos=102  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=5  ,szName="Tab2Name"            ,siType=96  ,lPrec=15   ,lBegPos=104  ,lEndPos=120  ,lMaxLen=16 },
                new stHdrOO4Ocol {siColId=6  ,szName="Tab2Days"            ,siType=2   ,lPrec=10   ,lBegPos=122  ,lEndPos=130  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=7  ,szName="Tab3Name"            ,siType=96  ,lPrec=15   ,lBegPos=132  ,lEndPos=148  ,lMaxLen=16 },
                new stHdrOO4Ocol {siColId=8  ,szName="Tab3Days"            ,siType=2   ,lPrec=10   ,lBegPos=150  ,lEndPos=158  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=9  ,szName="Tab4Name"            ,siType=96  ,lPrec=15   ,lBegPos=160  ,lEndPos=176  ,lMaxLen=16 },
                new stHdrOO4Ocol {siColId=10 ,szName="Tab4Days"            ,siType=2   ,lPrec=10   ,lBegPos=178  ,lEndPos=186  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=11 ,szName="Flag"                ,siType=2   ,lPrec=10   ,lBegPos=188  ,lEndPos=196  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=12 ,szName="HasReserves"         ,siType=2   ,lPrec=5    ,lBegPos=198  ,lEndPos=206  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=13 ,szName="DisplayReserves"     ,siType=2   ,lPrec=5    ,lBegPos=208  ,lEndPos=216  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=14 ,szName="ColsPerPage"         ,siType=2   ,lPrec=5    ,lBegPos=218  ,lEndPos=226  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=15 ,szName="SortChair"           ,siType=2   ,lPrec=5    ,lBegPos=228  ,lEndPos=236  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=16 ,szName="ReservesByProvider"  ,siType=2   ,lPrec=5    ,lBegPos=238  ,lEndPos=246  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=17 ,szName="ShowAllProviders"    ,siType=2   ,lPrec=5    ,lBegPos=248  ,lEndPos=256  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=18 ,szName="DynamicCol"          ,siType=2   ,lPrec=5    ,lBegPos=258  ,lEndPos=266  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=19 ,szName="ReserveClinic"       ,siType=2   ,lPrec=10   ,lBegPos=268  ,lEndPos=276  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=20 ,szName="ShowSecondaryAppts"  ,siType=2   ,lPrec=5    ,lBegPos=278  ,lEndPos=286  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=21 ,szName="Inactive"            ,siType=2   ,lPrec=5    ,lBegPos=288  ,lEndPos=296  ,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> x1P1idx = new List<stHdrOO4Oindex>();
            // Non-unique key on Name alone; lKeyLen 66 is Name's lMaxLen 64 plus two, the same
            // two-byte step that separates columns in the record.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOK", siIdxId = 1, szName = "BOOK_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 66, siColIdxId = new short[] { 2 } });
            // Primary key on Book (siColId 1); lKeyLen 10 is its lMaxLen 8 plus two. It is the
            // second entry added, so it sits at zero-based position 1.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOK", siIdxId = 2, szName = "BOOK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            BOOK_idx = x1P1idx;

            // siNumCol and siNumIdx repeat the counts of BOOK_col (21) and BOOK_idx (2), and
            // siPrimaryIdx 1 is the position of BOOK_PRIMARY in BOOK_idx; adding, removing or
            // reordering entries means updating these values by hand. lBufSize is a separate
            // literal, not computed from the rows.
            BOOK_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOK",
                siNumCol = 21,    
                lRecSize = 298,    
                lBufSize = 386,    
                pColumn = BOOK_col,
                siNumIdx = 2,    
                siPrimaryIdx = 1,    
                pIndex = BOOK_idx
            };
        }

    }



    /// <summary>
    /// Describes the BOOKCHR table: three columns and a single index, a unique primary key over two
    /// of them.
    /// </summary>
    public class BOOKCHR
    {

        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }

        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }

        public stHdrOO4Otbl BOOKCHR_tab { get; set; }

        /// <summary>
        /// Returns the current BOOKCHR_tab, with the same caveat about the public setter as in
        /// BOOK.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }


        /// <summary>
        /// Same build order as BOOK. Columns end at 8, 18 and 28, each starting two bytes after the
        /// previous end, so lRecSize is 28 + 2 = 30.
        /// </summary>
        public BOOKCHR()
        {
            /*	(BOOKCHR)	(01)	*/
            BOOKCHR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1  ,szName="BookDetail"  ,siType=2   ,lPrec=10   ,lBegPos=0  ,lEndPos=8  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2  ,szName="Chair"       ,siType=2   ,lPrec=10   ,lBegPos=10 ,lEndPos=18 ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=3  ,szName="Order"       ,siType=2   ,lPrec=5    ,lBegPos=20 ,lEndPos=28 ,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> x1P1idx = new List<stHdrOO4Oindex>();
            // Composite primary key on BookDetail then Chair, with siFldsInKey 2 matching the two
            // ids in siColIdxId; lKeyLen adds lMaxLen plus two per key column: (8 + 2) + (8 + 2) =
            // 20.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOKCHR", siIdxId = 1, szName = "BOOKCHR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            BOOKCHR_idx = x1P1idx;

            // With only one index, the primary one is at position 0, hence siPrimaryIdx 0.
            BOOKCHR_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKCHR",
                siNumCol = 3,    
                lRecSize = 30,    
                lBufSize = 42,    
                pColumn = BOOKCHR_col,
                siNumIdx = 1,    
                siPrimaryIdx = 0,    
                pIndex = BOOKCHR_idx
            };

        }
    }




    /// <summary>
    /// Describes the BOOKDET table: 54 columns, the widest record here, with a non-unique index on
    /// Book and a unique primary index on BookDetail.
    /// </summary>
    public class BOOKDET
    {

        public List<stHdrOO4Ocol> BOOKDET_col { get; set; }

        public List<stHdrOO4Oindex> BOOKDET_idx { get; set; }

        public stHdrOO4Otbl BOOKDET_tab { get; set; }

        /// <summary>
        /// Returns the current BOOKDET_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKDET_tab;
        }


        /// <summary>
        /// Columns 5 to 53 repeat a block of seven (Opened, From, To, FromSecond, ToSecond,
        /// FromThird, ToThird) for suffixes 0 to 6, each block spanning 70 bytes: Opened0 begins at
        /// 40 and Opened6 at 40 + 6 × 70 = 460. StartDate and EndDate are the only siType 12
        /// columns in these tables.
        /// </summary>
        public BOOKDET()
        {
            /*	(BOOKDET)	(02)	*/
            BOOKDET_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1  ,szName="BookDetail"   ,siType=2   ,lPrec=10   ,lBegPos=0    ,lEndPos=8    ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2  ,szName="Book"         ,siType=2   ,lPrec=10   ,lBegPos=10   ,lEndPos=18   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=3  ,szName="StartDate"    ,siType=12  ,lPrec=1    ,lBegPos=20   ,lEndPos=28   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=4  ,szName="EndDate"      ,siType=12  ,lPrec=1    ,lBegPos=30   ,lEndPos=38   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=5  ,szName="Opened0"      ,siType=2   ,lPrec=5    ,lBegPos=40   ,lEndPos=48   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=6  ,szName="From0"        ,siType=2   ,lPrec=10   ,lBegPos=50   ,lEndPos=58   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=7  ,szName="To0"          ,siType=2   ,lPrec=10   ,lBegPos=60   ,lEndPos=68   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=8  ,szName="From0Second"  ,siType=2   ,lPrec=10   ,lBegPos=70   ,lEndPos=78   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=9  ,szName="To0Second"    ,siType=2   ,lPrec=10   ,lBegPos=80   ,lEndPos=88   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=10 ,szName="From0Third"   ,siType=2   ,lPrec=10   ,lBegPos=90   ,lEndPos=98   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=11 ,szName="To0Third"     ,siType=2   ,lPrec=10   ,lBegPos=100  ,lEndPos=108  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=12 ,szName="Opened1"      ,siType=2   ,lPrec=5    ,lBegPos=110  ,lEndPos=118  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=13 ,szName="From1"        ,siType=2   ,lPrec=10   ,lBegPos=120  ,lEndPos=128  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=14 ,szName="To1"          ,siType=2   ,lPrec=10   ,lBegPos=130  ,lEndPos=138  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=15 ,szName="From1Second"  ,siType=2   ,lPrec=10   ,lBegPos=140  ,lEndPos=148  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=16 ,szName="To1Second"    ,siType=2   ,lPrec=10   ,lBegPos=150  ,lEndPos=158  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=17 ,szName="From1Third"   ,siType=2   ,lPrec=10   ,lBegPos=160  ,lEndPos=168  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=18 ,szName="To1Third"     ,siType=2   ,lPrec=10   ,lBegPos=170  ,lEndPos=178  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=19 ,szName="Opened2"      ,siType=2   ,lPrec=5    ,lBegPos=180  ,lEndPos=188  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=20 ,szName="From2"        ,siType=2   ,lPrec=10   ,lBegPos=190  ,lEndPos=198  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=21 ,szName="To2"          ,siType=2   ,lPrec=10   ,lBegPos=200  ,lEndPos=208  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=22 ,szName="From2Second"  ,siType=2   ,lPrec=10   ,lBegPos=210  ,lEndPos=218  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=23 ,szName="To2Second"    ,siType=2   ,lPrec=10   ,lBegPos=220  ,lEndPos=228  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=24 ,szName="From2Third"   ,siType=2   ,lPrec=10   ,lBegPos=230  ,lEndPos=238  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=25 ,szName="To2Third"     ,siType=2   ,lPrec=10   ,lBegPos=240  ,lEndPos=248  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=26 ,szName="Opened3"      ,siType=2   ,lPrec=5    ,lBegPos=250  ,lEndPos=258  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=27 ,szName="From3"        ,siType=2   ,lPrec=10   ,lBegPos=260  ,lEndPos=268  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=28 ,szName="To3"          ,siType=2   ,lPrec=10   ,lBegPos=270  ,lEndPos=278  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=29 ,szName="From3Second"  ,siType=2   ,lPrec=10   ,lBegPos=280  ,lEndPos=288  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=30 ,szName="To3Second"    ,siType=2   ,lPrec=10   ,lBegPos=290  ,lEndPos=298  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=31 ,szName="From3Third"   ,siType=2   ,lPrec=10   ,lBegPos=300  ,lEndPos=308  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=32 ,szName="To3Third"     ,siType=2   ,lPrec=10   ,lBegPos=310  ,lEndPos=318  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=33 ,szName="Opened4"      ,siType=2   ,lPrec=5    ,lBegPos=320  ,lEndPos=328  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=34 ,szName="From4"        ,siType=2   ,lPrec=10   ,lBegPos=330  ,lEndPos=338  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=35 ,szName="To4"          ,siType=2   ,lPrec=10   ,lBegPos=340  ,lEndPos=348  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=36 ,szName="From4Second"  ,siType=2   ,lPrec=10   ,lBegPos=350  ,lEndPos=358  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=37 ,szName="To4Second"    ,siType=2   ,lPrec=10   ,lBegPos=360  ,lEndPos=368  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=38 ,szName="From4Third"   ,siType=2   ,lPrec=10   ,lBegPos=370  ,lEndPos=378  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=39 ,szName="To4Third"     ,siType=2   ,lPrec=10   ,lBegPos=380  ,lEndPos=388  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=40 ,szName="Opened5"      ,siType=2   ,lPrec=5    ,lBegPos=390  ,lEndPos=398  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=41 ,szName="From5"        ,siType=2   ,lPrec=10   ,lBegPos=400  ,lEndPos=408  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=42 ,szName="To5"          ,siType=2   ,lPrec=10   ,lBegPos=410  ,lEndPos=418  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=43 ,szName="From5Second"  ,siType=2   ,lPrec=10   ,lBegPos=420  ,lEndPos=428  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=44 ,szName="To5Second"    ,siType=2   ,lPrec=10   ,lBegPos=430  ,lEndPos=438  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=45 ,szName="From5Third"   ,siType=2   ,lPrec=10   ,lBegPos=440  ,lEndPos=448  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=46 ,szName="To5Third"     ,siType=2   ,lPrec=10   ,lBegPos=450  ,lEndPos=458  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=47 ,szName="Opened6"      ,siType=2   ,lPrec=5    ,lBegPos=460  ,lEndPos=468  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=48 ,szName="From6"        ,siType=2   ,lPrec=10   ,lBegPos=470  ,lEndPos=478  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=49 ,szName="To6"          ,siType=2   ,lPrec=10   ,lBegPos=480  ,lEndPos=488  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=50 ,szName="From6Second"  ,siType=2   ,lPrec=10   ,lBegPos=490  ,lEndPos=498  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=51 ,szName="To6Second"    ,siType=2   ,lPrec=10   ,lBegPos=500  ,lEndPos=508  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=52 ,szName="From6Third"   ,siType=2   ,lPrec=10   ,lBegPos=510  ,lEndPos=518  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=53 ,szName="To6Third"     ,siType=2   ,lPrec=10   ,lBegPos=520  ,lEndPos=528  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=54 ,szName="NumChair"     ,siType=2   ,lPrec=5    ,lBegPos=530  ,lEndPos=538  ,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> x1P1idx = new List<stHdrOO4Oindex>();
            // Non-unique key on the Book column (siColId 2), lKeyLen 8 + 2 = 10; it is added
            // first, so it sits at position 0.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOKDET", siIdxId = 1, szName = "BOOKDET_BOOK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Primary key added second, at position 1, which is why the table record sets
            // siPrimaryIdx 1.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOKDET", siIdxId = 2, szName = "BOOKDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            BOOKDET_idx = x1P1idx;

            // NumChair is the last column and ends at 538, giving lRecSize 540; siNumCol 54
            // matches the number of rows above.
            BOOKDET_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKDET",
                siNumCol = 54,    
                lRecSize = 540,    
                lBufSize = 858,    
                pColumn = BOOKDET_col,
                siNumIdx = 2,    
                siPrimaryIdx = 1,    
                pIndex = BOOKDET_idx
            };
        }
    }




    /// <summary>
    /// Describes the BOOKPROV table: three columns with a two-column primary key, laid out like
    /// BOOKCHR except that the second key column is a siType 96 column rather than a siType 2 one.
    /// </summary>
    public class BOOKPROV
    {

        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }

        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }

        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        /// <summary>
        /// Returns the current BOOKPROV_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }


        /// <summary>
        /// Provider takes 11 bytes (lPrec 10 plus one, the same pattern as every siType 96 and
        /// siType 1 row here), so it ends at 21 and Order starts at 23 rather than 20; the record
        /// ends at 31 and lRecSize is 33.
        /// </summary>
        public BOOKPROV()
        {
            /*	(BOOKPROV)	(03)	*/
            BOOKPROV_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1  ,szName="BookDetail" ,siType=2   ,lPrec=10   ,lBegPos=0  ,lEndPos=8  ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2  ,szName="Provider"   ,siType=96  ,lPrec=10   ,lBegPos=10 ,lEndPos=21 ,lMaxLen=11 },
                new stHdrOO4Ocol {siColId=3  ,szName="Order"      ,siType=2   ,lPrec=5    ,lBegPos=23 ,lEndPos=31 ,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> x1P1idx = new List<stHdrOO4Oindex>();
            // lKeyLen 23 is (8 + 2) for BookDetail plus (11 + 2) for Provider.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BOOKPROV", siIdxId = 1, szName = "BOOKPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } });
            BOOKPROV_idx = x1P1idx;

            // lBufSize 42 equals BOOKCHR's even though lRecSize differs (33 against 30), so it
            // does not follow from lRecSize alone.
            BOOKPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKPROV",
                siNumCol = 3,    
                lRecSize = 33,    
                lBufSize = 42,    
                pColumn = BOOKPROV_col,
                siNumIdx = 1,    
                siPrimaryIdx = 0,    
                pIndex = BOOKPROV_idx
            };
        }
    }





    /// <summary>
    /// Describes the BREAKT table: six columns and one unique primary index on BreakT; it is the
    /// only table here with a siType 1 column.
    /// </summary>
    public class BREAKT
    {

        public List<stHdrOO4Ocol> BREAKT_col { get; set; }

        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }

        public stHdrOO4Otbl BREAKT_tab { get; set; }

        /// <summary>
        /// Returns the current BREAKT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }


        /// <summary>
        /// Description (siType 1) and ProdType (siType 96) take lPrec plus one bytes, 31 and 2,
        /// which moves later columns to odd offsets: ProdType ends at 45, Minutes runs 47 to 55,
        /// and EndMinutes ends at 75, giving lRecSize 77.
        /// </summary>
        public BREAKT()
        {
            /*	(BREAKT)	(04)	*/
            BREAKT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1  ,szName="BreakT"          ,siType=2   ,lPrec=10   ,lBegPos=0   ,lEndPos=8    ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2  ,szName="Description"     ,siType=1   ,lPrec=30   ,lBegPos=10  ,lEndPos=41   ,lMaxLen=31 },
                new stHdrOO4Ocol {siColId=3  ,szName="ProdType"        ,siType=96  ,lPrec=1    ,lBegPos=43  ,lEndPos=45   ,lMaxLen=2 },
                new stHdrOO4Ocol {siColId=4  ,szName="Minutes"         ,siType=2   ,lPrec=5    ,lBegPos=47  ,lEndPos=55   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=5  ,szName="BeginMinutes"    ,siType=2   ,lPrec=10   ,lBegPos=57  ,lEndPos=65   ,lMaxLen=8 },
                new stHdrOO4Ocol {siColId=6  ,szName="EndMinutes"      ,siType=2   ,lPrec=10   ,lBegPos=67  ,lEndPos=75   ,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> x1P1idx = new List<stHdrOO4Oindex>();
            // Single-column primary key on BreakT: lKeyLen 8 + 2 = 10, at position 0.
            x1P1idx.Add(new stHdrOO4Oindex { szTableName = "BREAKT", siIdxId = 1, szName = "BREAKT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            BREAKT_idx = x1P1idx;

            // siNumCol 6 and siNumIdx 1 repeat the list counts and must be kept in step with the
            // lists when columns or indexes change.
            BREAKT_tab = new stHdrOO4Otbl
            {
                szTableName = "BREAKT",
                siNumCol = 6,    
                lRecSize = 77,    
                lBufSize = 98,    
                pColumn = BREAKT_col,
                siNumIdx = 1,    
                siPrimaryIdx = 0,    
                pIndex = BREAKT_idx
            };
        }
    }
}
