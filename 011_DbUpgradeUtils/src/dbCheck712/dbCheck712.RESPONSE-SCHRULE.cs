/*
 * Defines nine database tables as fixed in-memory descriptors. Each class's constructor fills a
 * list of column descriptors, then a list of index descriptors, then one table descriptor that
 * holds references to those same two lists, and GetTableDefn hands out that table descriptor.
 * Nothing here opens a database; every value is a literal. In every table the first column starts
 * at lBegPos 0, each column's lEndPos is its lBegPos plus lMaxLen, and the next column begins at
 * that lEndPos plus 2. Each lRecSize is the last column's lEndPos plus 2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Media;
using System.Timers;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    /// <summary>
    /// RESPONSE table: three columns with a primary key over the first two.
    /// </summary>
    public class RESPONSE {
        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }
        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }
        public stHdrOO4Otbl RESPONSE_tab { get; set; }
        /// <summary>
        /// Returns whatever RESPONSE_tab holds at the time of the call, by default the instance the
        /// constructor built rather than a copy; reassigning the property changes what later calls
        /// return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return this.RESPONSE_tab;
        }
        public RESPONSE() 
        {
            // Columns run in siColId order starting at 1. For siType 1 the width is lPrec plus 1
            // (Response: 30 gives lMaxLen 31, spanning 10 to 41), while siType 2 columns are 8
            // wide whatever their lPrec.
            this.RESPONSE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"Response", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8, }
            };
            this.RESPONSE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, not list positions, so 1 and 2 select
                    // RespList and Response. lKeyLen 43 is (8 + 2) + (31 + 2), each key column's
                    // lMaxLen plus the same 2-byte gap used between columns.
                    szTableName = @"RESPONSE", siIdxId = 1, szName = "RESPONSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2, }
                }
            };
            // Must come after the two lists because its initializer reads RESPONSE_col and
            // RESPONSE_idx; built earlier, pColumn and pIndex would be null. lRecSize 53 is
            // Inactive's lEndPos 51 plus 2. siNumCol and siNumIdx are typed in by hand and are not
            // tied to the list counts.
            this.RESPONSE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RESPONSE", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = this.RESPONSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RESPONSE_idx
            };
        }
    }

    /// <summary>
    /// RPTHIS table: nine columns, keyed on the first.
    /// </summary>
    public class RPTHIS {
        public List<stHdrOO4Ocol> RPTHIS_col { get; set; }
        public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }
        public stHdrOO4Otbl RPTHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.RPTHIS_tab;
        }
        public RPTHIS() 
        {
            // CustColumns (siType 1, lPrec 4000) is 4001 wide and spans 93 to 4094. DATA's lMaxLen
            // 484 does not follow from its lPrec as the siType 1 and 2 widths do, so lEndPos 4580
            // = 4096 + 484 must be changed together with it. Inserting or widening any column
            // shifts every later lBegPos and lEndPos and lRecSize.
            this.RPTHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"RptHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"Category", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 4, szName = @"CustRpt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 5, szName = @"Description", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51, },
                new stHdrOO4Ocol() { siColId = 6, szName = @"CustColumns", siType = 1, lPrec = 4000, lBegPos = 93, lEndPos = 4094, lMaxLen = 4001, },
                new stHdrOO4Ocol() { siColId = 7, szName = @"DATA", siType = 113, lPrec = 1, lBegPos = 4096, lEndPos = 4580, lMaxLen = 484, },
                new stHdrOO4Ocol() { siColId = 8, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 4582, lEndPos = 4590, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 9, szName = @"Cust_Qry_AutoDec", siType = 2, lPrec = 10, lBegPos = 4592, lEndPos = 4600, lMaxLen = 8 }
            };
            // Single-column key on RptHis: lKeyLen 10 is 8 + 2.
            this.RPTHIS_idx = new List<stHdrOO4Oindex>
             {
                new stHdrOO4Oindex() { szTableName = @"RPTHIS", siIdxId = 1, szName = "RPTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }
                }
            };
            // lRecSize 4602 is Cust_Qry_AutoDec's lEndPos 4600 plus 2. lBufSize is a separate
            // literal that nothing here computes from the columns.
            this.RPTHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RPTHIS", siNumCol = 9, lRecSize = 4602, lBufSize = 4634, pColumn = this.RPTHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RPTHIS_idx
            };
        }
    }

    /// <summary>
    /// RTFCOLOR table: three siType 2 columns with a key on the first.
    /// </summary>
    public class RTFCOLOR {
        public List<stHdrOO4Ocol> RTFCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; }
        public stHdrOO4Otbl RTFCOLOR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.RTFCOLOR_tab;
        }
        public RTFCOLOR() 
        {
            // All three columns are 8 wide, so their starts step by 10 (8 plus the 2-byte gap): 0,
            // 10, 20.
            this.RTFCOLOR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = @"RtfColor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol(){ siColId = 2, szName = @"TxtColor", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                new stHdrOO4Ocol(){ siColId = 3, szName = @"Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            this.RTFCOLOR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is RtfColor's width 8 plus 2.
                    szTableName = @"RTFCOLOR", siIdxId = 1, szName = "RTFCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }
                }
            };
            // lRecSize 30 is Order's lEndPos 28 plus 2.
            this.RTFCOLOR_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RTFCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.RTFCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RTFCOLOR_idx
            };
        }
    }

    /// <summary>
    /// Class name uses a double underscore, while the szTableName it passes on is RUPD$_PTLDETAILS.
    /// This is the only table here with no indexes. RUPD__PTLDETAILS_idx is never assigned, so it
    /// keeps the default null.
    /// </summary>
    public class RUPD__PTLDETAILS {
        public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.RUPD__PTLDETAILS_tab;
        }
        public RUPD__PTLDETAILS() 
        {
            // Widths follow the usual rules: DMLTYPE$$ (siType 1, lPrec 1) is 2 wide.
            // CHANGE_VECTOR$$ (siType 0, lPrec 255) is 256 wide. SNAPID is still 8 wide although
            // its lPrec is 0.
            this.RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"SNAPID", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 4, szName = @"CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 24, lEndPos = 280, lMaxLen = 256 }
            };
            // pIndex is null rather than an empty list, and siNumIdx is 0, so any code walking
            // pIndex for this table meets null. siPrimaryIdx is still 0 although there is no
            // index. lRecSize 282 is 280 plus 2.
            this.RUPD__PTLDETAILS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RUPD$_PTLDETAILS", siNumCol = 4, lRecSize = 282, lBufSize = 290, pColumn = this.RUPD__PTLDETAILS_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null
            };
        }
    }

    /// <summary>
    /// RXNNDC table: two text columns and one index that is neither primary nor unique.
    /// </summary>
    public class RXNNDC {
        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }
        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }
        public stHdrOO4Otbl RXNNDC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.RXNNDC_tab;
        }
        public RXNNDC() 
        {
            // RxNorm (lPrec 8) is 9 wide and NDC (lPrec 4000) is 4001 wide, starting at 11 = 9 + 2
            // and ending at 4012.
            this.RXNNDC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"RxNorm", siType = 1, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"NDC", siType = 1, lPrec = 4000, lBegPos = 11, lEndPos = 4012, lMaxLen = 4001 }
            };
            this.RXNNDC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siPrimary and siUnique are both 0 for this index. lKeyLen 11 is RxNorm's
                    // width 9 plus 2.
                    szTableName = @"RXNNDC", siIdxId = 1, szName = "RXNNDC_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 1, }
                }
            };
            // siPrimaryIdx is 0 even though the only index has siPrimary 0. lRecSize 4014 is 4012
            // plus 2.
            this.RXNNDC_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RXNNDC", siNumCol = 2, lRecSize = 4014, lBufSize = 4018, pColumn = this.RXNNDC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RXNNDC_idx
            };
        }
    }

    /// <summary>
    /// RXNORM table: three text columns and two non-unique single-column indexes.
    /// </summary>
    public class RXNORM {
        public List<stHdrOO4Ocol> RXNORM_col { get; set; }
        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }
        public stHdrOO4Otbl RXNORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.RXNORM_tab;
        }
        public RXNORM() 
        {
            // Description (lPrec 3000) is 3001 wide, running from 64 to 3065.
            this.RXNORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"RxNormAtom", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"RxNorm", siType = 1, lPrec = 8, lBegPos = 53, lEndPos = 62, lMaxLen = 9, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"Description", siType = 1, lPrec = 3000, lBegPos = 64, lEndPos = 3065, lMaxLen = 3001 }
            };
            this.RXNORM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // Index order does not follow column order. siIdxId 1 keys column 2 (RxNorm),
                    // with lKeyLen 11 = 9 + 2. siIdxId 2 keys column 1 (RxNormAtom), with lKeyLen
                    // 53 = 51 + 2.
                    szTableName = @"RXNORM", siIdxId = 1, szName = "RXNORM_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 2, }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = @"RXNORM", siIdxId = 2, szName = "RXNORM_RXNORMATOM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 1, }
                }
            };
            // siNumIdx 2 matches the two index entries. lRecSize 3067 is 3065 plus 2, and
            // siPrimaryIdx is 0 although neither index is marked primary.
            this.RXNORM_tab = new stHdrOO4Otbl()
            {
                szTableName = @"RXNORM", siNumCol = 3, lRecSize = 3067, lBufSize = 3070, pColumn = this.RXNORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.RXNORM_idx
            };
        }
    }

    /// <summary>
    /// SCHEME table: six columns keyed on the first.
    /// </summary>
    public class SCHEME {
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }
        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }
        public stHdrOO4Otbl SCHEME_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.SCHEME_tab;
        }
        public SCHEME() 
        {
            // Scheme is siType 96, and its width is lPrec plus 1 like siType 1 (6 gives 7). Min,
            // Max and Increment have lPrec 0 but are 8 wide like every siType 2 column.
            this.SCHEME_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"MarkScheme", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"Min", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 4, szName = @"Max", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 5, szName = @"Increment", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 6, szName = @"Validate", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
            };
            this.SCHEME_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 9 is Scheme's width 7 plus 2.
                    szTableName = @"SCHEME", siIdxId = 1, szName = "SCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, }
                }
            };
            // lRecSize 59 is Validate's lEndPos 57 plus 2. lBufSize 90 is its own literal and is
            // not derived from the columns in this code.
            this.SCHEME_tab = new stHdrOO4Otbl()
            {
                szTableName = @"SCHEME", siNumCol = 6, lRecSize = 59, lBufSize = 90, pColumn = this.SCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.SCHEME_idx
            };
        }
    }

    /// <summary>
    /// SCHOOL table: two columns keyed on the first.
    /// </summary>
    public class SCHOOL {
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }
        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }
        public stHdrOO4Otbl SCHOOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.SCHOOL_tab;
        }
        public SCHOOL() 
        {
            // School (siType 1, lPrec 25) is 26 wide. Health (siType 96, lPrec 20) is 21 wide and
            // starts at 28 = 26 + 2.
            this.SCHOOL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"School", siType = 1, lPrec = 25, lBegPos = 0, lEndPos = 26, lMaxLen = 26, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"Health", siType = 96, lPrec = 20, lBegPos = 28, lEndPos = 49, lMaxLen = 21 }
            };
            this.SCHOOL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 28 is School's width 26 plus 2.
                    szTableName = @"SCHOOL", siIdxId = 1, szName = "SCHOOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 28, siColIdxId = new short[] { 1, }
                }
            };
            // lRecSize 51 is Health's lEndPos 49 plus 2.
            this.SCHOOL_tab = new stHdrOO4Otbl()
            {
                szTableName = @"SCHOOL", siNumCol = 2, lRecSize = 51, lBufSize = 54, pColumn = this.SCHOOL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.SCHOOL_idx
            };
        }
    }

    /// <summary>
    /// SCHRULE table: 22 columns, a primary key and a second, non-unique key.
    /// </summary>
    public class SCHRULE {
        public List<stHdrOO4Ocol> SCHRULE_col { get; set; }
        public List<stHdrOO4Oindex> SCHRULE_idx { get; set; }
        public stHdrOO4Otbl SCHRULE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return this.SCHRULE_tab;
        }
        public SCHRULE() 
        {
            // From column 4 on, every column is siType 2 with lPrec 5, 8 wide, starting 10 apart.
            // Column n therefore starts at 27 + (n - 4) * 10; for column 22 that is 27 + 180 =
            // 207, ending at 215. Keep siNumCol in step with this list's length.
            this.SCHRULE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"SchRule", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = @"ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2, },
                new stHdrOO4Ocol() { siColId = 3, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11, },
                new stHdrOO4Ocol() { siColId = 4, szName = @"MaxProvSCFreeTime", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 5, szName = @"MinSCGapTime", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 6, szName = @"SchRuleExpiry", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 7, szName = @"MaxProvMCFreeTime", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 8, szName = @"MaxApptMCTime", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 9, szName = @"DORSameGHyg", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 10, szName = @"DORDiffGHyg", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 11, szName = @"SameGDocHOR", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 12, szName = @"DiffGDocHOR", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 13, szName = @"SameGDocSameGHyg", siType = 2, lPrec = 5, lBegPos = 117, lEndPos = 125, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 14, szName = @"SameGDocDiffGHyg", siType = 2, lPrec = 5, lBegPos = 127, lEndPos = 135, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 15, szName = @"SameGHyg", siType = 2, lPrec = 5, lBegPos = 137, lEndPos = 145, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 16, szName = @"DiffGHyg", siType = 2, lPrec = 5, lBegPos = 147, lEndPos = 155, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 17, szName = @"UseEnhancedCDA", siType = 2, lPrec = 5, lBegPos = 157, lEndPos = 165, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 18, szName = @"DiffGDocSameGHyg", siType = 2, lPrec = 5, lBegPos = 167, lEndPos = 175, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 19, szName = @"DiffGDocDiffGHyg", siType = 2, lPrec = 5, lBegPos = 177, lEndPos = 185, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 20, szName = @"DOREnhCDA", siType = 2, lPrec = 5, lBegPos = 187, lEndPos = 195, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 21, szName = @"SameGDocEnhCDA", siType = 2, lPrec = 5, lBegPos = 197, lEndPos = 205, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 22, szName = @"DiffGDocEnhCDA", siType = 2, lPrec = 5, lBegPos = 207, lEndPos = 215, lMaxLen = 8 }
            };
            // The second index, SCHRULE_PROVIDER, keys ProdType and Provider (siColId 2 and 3) and
            // is neither primary nor unique. Its lKeyLen 17 is (2 + 2) + (11 + 2).
            this.SCHRULE_idx = new List<stHdrOO4Oindex>
             {
                new stHdrOO4Oindex()
                {
                    // Primary key on SchRule alone: lKeyLen 10 is 8 + 2.
                    szTableName = @"SCHRULE", siIdxId = 1, szName = "SCHRULE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = @"SCHRULE", siIdxId = 2, szName = "SCHRULE_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] { 2, 3, }
                }
            };
            // siNumCol 22 and siNumIdx 2 match the list counts only by hand. lRecSize 217 is
            // DiffGDocEnhCDA's lEndPos 215 plus 2.
            this.SCHRULE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"SCHRULE", siNumCol = 22, lRecSize = 217, lBufSize = 330, pColumn = this.SCHRULE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.SCHRULE_idx
            };
        }
   }
}
