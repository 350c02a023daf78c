/*
 * Builds fixed schema descriptions for several database tables so other code can read a table's
 * layout without querying the database. Each class's constructor fills a list of column
 * descriptors (type code, precision, byte range in a record buffer), a list of index descriptors
 * keyed by column ids, and a table descriptor that points at both lists. GetTableDefn then hands
 * back that table descriptor. Within a table, each column starts two bytes past the previous
 * column's lEndPos, and the record size is the last lEndPos plus two, so the numbers depend on
 * each other and must be kept in step when a column changes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Describes the RESPONSE table: three columns and one two-column primary index.
    /// </summary>
    public class RESPONSE
    {
        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }
        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }
        /// <summary>
        /// The table descriptor's pColumn and pIndex are set to the same list objects held by
        /// RESPONSE_col and RESPONSE_idx, so editing those lists also changes what the descriptor
        /// shows; assigning a new list to the property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl RESPONSE_tab { get; set; }

        /// <summary>
        /// Returns whatever RESPONSE_tab holds at call time, normally the single descriptor the
        /// constructor built; repeated calls give the same object, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }

        public RESPONSE()
        {
            // Layout rule used by every table here: lEndPos = lBegPos + lMaxLen, and the next
            // lBegPos = lEndPos + 2. For example, Response starts at 10, has lMaxLen 31 and ends
            // at 41, so Inactive starts at 43.
            RESPONSE_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // Columns with siType 2 take 8 bytes whatever their lPrec, while siType 1 columns
                // take lPrec + 1 bytes (Response: 30 becomes 31).
                siColId=1, szName="RespList", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="Response", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8}
        };


            // lKeyLen is the sum of (lMaxLen + 2) over the key columns: (8 + 2) + (31 + 2) = 43,
            // which is also where the third column begins.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="RESPONSE", siIdxId=1, szName="RESPONSE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=43, siColIdxId = new short[] { 1, 2}}
        };
            RESPONSE_idx = Idxs;

            // lRecSize 53 is the last lEndPos (51) plus 2. siNumCol and siNumIdx repeat the list
            // counts (3 and 1) and are not computed from the lists, so they must be edited
            // together with them.
            RESPONSE_tab = new stHdrOO4Otbl() { szTableName = "RESPONSE", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = RESPONSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESPONSE_idx };

        }

    }

    /// <summary>
    /// Describes the RPTHIS table: nine columns, including two wide ones, and two indexes.
    /// </summary>
    public class RPTHIS
    {
        public List<stHdrOO4Ocol> RPTHIS_col { get; set; }
        public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }
        public stHdrOO4Otbl RPTHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RPTHIS_tab;
        }

        public RPTHIS()
        {
            RPTHIS_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // Offsets run through the large CustColumns (93–4094) and DATA (4096–4580) ranges,
                // so inserting a column before them shifts every later lBegPos and lEndPos.
                siColId=1, szName="RptHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Category", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=4, szName="CustRpt", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=5, szName="Description", siType=1, lPrec=50, lBegPos=40, lEndPos=91, lMaxLen=51},
            new stHdrOO4Ocol()
            {
                siColId=6, szName="CustColumns", siType=1, lPrec=4000, lBegPos=93, lEndPos=4094, lMaxLen=4001},
            new stHdrOO4Ocol()
            {
                siColId=7, szName="DATA", siType=113, lPrec=1, lBegPos=4096, lEndPos=4580, lMaxLen=484},
            new stHdrOO4Ocol()
            {
                siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=4582, lEndPos=4590, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=9, szName="Cust_Qry_AutoDec", siType=2, lPrec=10, lBegPos=4592, lEndPos=4600, lMaxLen=8}
        };


            // The second index has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // an empty array, not null, so code that loops over key columns gets zero iterations
            // instead of a null reference.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="RPTHIS", siIdxId=1, szName="RPTHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}},
            new stHdrOO4Oindex() { szTableName="RPTHIS", siIdxId=2, szName="SYS_IL0000035148C00007$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId = new short[] { }}
        };
            RPTHIS_idx = Idxs;

            // lRecSize 4602 is the Cust_Qry_AutoDec lEndPos (4600) plus 2.
            RPTHIS_tab = new stHdrOO4Otbl() { szTableName = "RPTHIS", siNumCol = 9, lRecSize = 4602, lBufSize = 4634, pColumn = RPTHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = RPTHIS_idx };

        }

    }

    /// <summary>
    /// Describes the RTFCOLOR table: three columns of siType 2 and a single-column primary index.
    /// </summary>
    public class RTFCOLOR
    {
        public List<stHdrOO4Ocol> RTFCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; }
        public stHdrOO4Otbl RTFCOLOR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RTFCOLOR_tab;
        }

        public RTFCOLOR()
        {
            RTFCOLOR_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId=1, szName="RtfColor", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="TxtColor", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
        };


            // Key on column 1 only: 8 + 2 gives lKeyLen 10.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="RTFCOLOR", siIdxId=1, szName="RTFCOLOR_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}}
        };
            RTFCOLOR_idx = Idxs;

            // lRecSize 30 is the Order column's lEndPos (28) plus 2.
            RTFCOLOR_tab = new stHdrOO4Otbl() { szTableName = "RTFCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = RTFCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RTFCOLOR_idx };

        }

    }

    /// <summary>
    /// Describes a table whose name contains a dollar sign. The class name uses a double
    /// underscore, so lookups by name must use szTableName, not the class name.
    /// </summary>
    public class RUPD__PTLDETAILS
    {
        public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLDETAILS_tab;
        }

        public RUPD__PTLDETAILS()
        {
            RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // SNAPID has lPrec 0 and still takes 8 bytes like the other siType 2 columns.
                // CHANGE_VECTOR$$ (siType 0) takes lPrec + 1 = 256 bytes.
                siColId=1, szName="PtLetter", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="DMLTYPE$$", siType=1, lPrec=1, lBegPos=10, lEndPos=12, lMaxLen=2},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="SNAPID", siType=2, lPrec=0, lBegPos=14, lEndPos=22, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=4, szName="CHANGE_VECTOR$$", siType=0, lPrec=255, lBegPos=24, lEndPos=280, lMaxLen=256}
        };

            // This table has no indexes: siNumIdx is 0 and pIndex is null. RUPD__PTLDETAILS_idx is
            // never assigned, so it also stays null, and callers must check before iterating
            // either one. lRecSize 282 is 280 + 2.
            RUPD__PTLDETAILS_tab = new stHdrOO4Otbl() { szTableName = "RUPD$_PTLDETAILS", siNumCol = 4, lRecSize = 282, lBufSize = 290, pColumn = RUPD__PTLDETAILS_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };

        }

    }

    /// <summary>
    /// Describes the RXNNDC table: two text columns, the second holding up to 4000 characters.
    /// </summary>
    public class RXNNDC
    {
        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }
        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }
        public stHdrOO4Otbl RXNNDC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }

        public RXNNDC()
        {
            RXNNDC_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId=1, szName="RxNorm", siType=1, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="NDC", siType=1, lPrec=4000, lBegPos=11, lEndPos=4012, lMaxLen=4001}
        };


            // The only index is neither primary nor unique. Its key is RxNorm alone: 9 + 2 gives
            // lKeyLen 11.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="RXNNDC", siIdxId=1, szName="RXNNDC_RXNORM", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=11, siColIdxId = new short[] { 1}}
        };
            RXNNDC_idx = Idxs;

            // siPrimaryIdx is 0 here as in every other table, even though no index has siPrimary
            // set, so primary status has to be read from each index's siPrimary flag. lRecSize
            // 4014 is 4012 + 2.
            RXNNDC_tab = new stHdrOO4Otbl() { szTableName = "RXNNDC", siNumCol = 2, lRecSize = 4014, lBufSize = 4018, pColumn = RXNNDC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RXNNDC_idx };

        }

    }

    /// <summary>
    /// Describes the RXNORM table: three text columns and two non-unique single-column indexes.
    /// </summary>
    public class RXNORM
    {
        public List<stHdrOO4Ocol> RXNORM_col { get; set; }
        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }
        public stHdrOO4Otbl RXNORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }

        public RXNORM()
        {
            RXNORM_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId=1, szName="RxNormAtom", siType=1, lPrec=50, lBegPos=0, lEndPos=51, lMaxLen=51},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="RxNorm", siType=1, lPrec=8, lBegPos=53, lEndPos=62, lMaxLen=9},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Description", siType=1, lPrec=3000, lBegPos=64, lEndPos=3065, lMaxLen=3001}
        };


            // siColIdxId holds siColId values, not list positions: the first index keys on column
            // 2 (RxNorm, lKeyLen 9 + 2 = 11) and the second on column 1 (RxNormAtom, lKeyLen 51 +
            // 2 = 53).
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="RXNORM", siIdxId=1, szName="RXNORM_RXNORM", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=11, siColIdxId = new short[] { 2}},
            new stHdrOO4Oindex() { szTableName="RXNORM", siIdxId=2, szName="RXNORM_RXNORMATOM", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=53, siColIdxId = new short[] { 1}}
        };
            RXNORM_idx = Idxs;

            // lRecSize 3067 is the Description lEndPos (3065) plus 2.
            RXNORM_tab = new stHdrOO4Otbl() { szTableName = "RXNORM", siNumCol = 3, lRecSize = 3067, lBufSize = 3070, pColumn = RXNORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = RXNORM_idx };

        }
    }

    /// <summary>
    /// Describes the SCHEME table: a siType 96 key column followed by five siType 2 columns.
    /// </summary>
    public class SCHEME
    {
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }
        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }
        public stHdrOO4Otbl SCHEME_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }

        public SCHEME()
        {
            SCHEME_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // siType 96 columns are sized like siType 1, at lPrec + 1 bytes: 6 becomes 7, so
                // the next column starts at 9.
                siColId=1, szName="Scheme", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="MarkScheme", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Min", siType=2, lPrec=0, lBegPos=19, lEndPos=27, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=4, szName="Max", siType=2, lPrec=0, lBegPos=29, lEndPos=37, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=5, szName="Increment", siType=2, lPrec=0, lBegPos=39, lEndPos=47, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=6, szName="Validate", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8}
        };


            // Key on Scheme alone: 7 + 2 gives lKeyLen 9.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="SCHEME", siIdxId=1, szName="SCHEME_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] { 1}}
        };
            SCHEME_idx = Idxs;

            // lRecSize 59 is the Validate lEndPos (57) plus 2.
            SCHEME_tab = new stHdrOO4Otbl() { szTableName = "SCHEME", siNumCol = 6, lRecSize = 59, lBufSize = 90, pColumn = SCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHEME_idx };

        }

    }

    /// <summary>
    /// Describes the SCHOOL table: a 25-character key and a 20-character siType 96 column.
    /// </summary>
    public class SCHOOL
    {
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }
        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }
        public stHdrOO4Otbl SCHOOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }

        public SCHOOL()
        {
            SCHOOL_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId=1, szName="School", siType=1, lPrec=25, lBegPos=0, lEndPos=26, lMaxLen=26},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="Health", siType=96, lPrec=20, lBegPos=28, lEndPos=49, lMaxLen=21}
        };


            // Key on School: 26 + 2 gives lKeyLen 28, matching Health's lBegPos.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="SCHOOL", siIdxId=1, szName="SCHOOL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=28, siColIdxId = new short[] { 1}}
        };
            SCHOOL_idx = Idxs;

            SCHOOL_tab = new stHdrOO4Otbl() { szTableName = "SCHOOL", siNumCol = 2, lRecSize = 51, lBufSize = 54, pColumn = SCHOOL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHOOL_idx };

        }
    }

    /// <summary>
    /// Describes the SCHRULE table: 22 columns, a primary index and a two-column provider index.
    /// </summary>
    public class SCHRULE
    {
        public List<stHdrOO4Ocol> SCHRULE_col { get; set; }
        public List<stHdrOO4Oindex> SCHRULE_idx { get; set; }
        public stHdrOO4Otbl SCHRULE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHRULE_tab;
        }

        public SCHRULE()
        {
            SCHRULE_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // After the two siType 96 columns, every column is siType 2 and spaced 10 bytes
                // apart (8 bytes plus the 2-byte gap), from 27 through 207.
                siColId=1, szName="SchRule", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=2, szName="ProdType", siType=96, lPrec=1, lBegPos=10, lEndPos=12, lMaxLen=2},
            new stHdrOO4Ocol()
            {
                siColId=3, szName="Provider", siType=96, lPrec=10, lBegPos=14, lEndPos=25, lMaxLen=11},
            new stHdrOO4Ocol()
            {
                siColId=4, szName="MaxProvSCFreeTime", siType=2, lPrec=5, lBegPos=27, lEndPos=35, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=5, szName="MinSCGapTime", siType=2, lPrec=5, lBegPos=37, lEndPos=45, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=6, szName="SchRuleExpiry", siType=2, lPrec=5, lBegPos=47, lEndPos=55, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=7, szName="MaxProvMCFreeTime", siType=2, lPrec=5, lBegPos=57, lEndPos=65, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=8, szName="MaxApptMCTime", siType=2, lPrec=5, lBegPos=67, lEndPos=75, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=9, szName="DORSameGHyg", siType=2, lPrec=5, lBegPos=77, lEndPos=85, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=10, szName="DORDiffGHyg", siType=2, lPrec=5, lBegPos=87, lEndPos=95, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=11, szName="SameGDocHOR", siType=2, lPrec=5, lBegPos=97, lEndPos=105, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=12, szName="DiffGDocHOR", siType=2, lPrec=5, lBegPos=107, lEndPos=115, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=13, szName="SameGDocSameGHyg", siType=2, lPrec=5, lBegPos=117, lEndPos=125, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=14, szName="SameGDocDiffGHyg", siType=2, lPrec=5, lBegPos=127, lEndPos=135, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=15, szName="SameGHyg", siType=2, lPrec=5, lBegPos=137, lEndPos=145, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=16, szName="DiffGHyg", siType=2, lPrec=5, lBegPos=147, lEndPos=155, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=17, szName="UseEnhancedCDA", siType=2, lPrec=5, lBegPos=157, lEndPos=165, lMaxLen=8},
            new stHdrOO4Ocol() 
            {
                siColId=18, szName="DiffGDocSameGHyg", siType=2, lPrec=5, lBegPos=167, lEndPos=175, lMaxLen=8},
            new stHdrOO4Ocol() 
            {
                siColId=19, szName="DiffGDocDiffGHyg", siType=2, lPrec=5, lBegPos=177, lEndPos=185, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=20, szName="DOREnhCDA", siType=2, lPrec=5, lBegPos=187, lEndPos=195, lMaxLen=8},
            new stHdrOO4Ocol()
            {
                siColId=21, szName="SameGDocEnhCDA", siType=2, lPrec=5, lBegPos=197, lEndPos=205, lMaxLen=8}, 
            new stHdrOO4Ocol()
            {
                siColId=22, szName="DiffGDocEnhCDA", siType=2, lPrec=5, lBegPos=207, lEndPos=215, lMaxLen=8} 
            };


            // The second index keys on ProdType and Provider: (2 + 2) + (11 + 2) = 17. It is
            // non-unique, so several rows may share a ProdType and Provider pair.
            List<stHdrOO4Oindex> Idxs = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="SCHRULE", siIdxId=1, szName="SCHRULE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}},
            new stHdrOO4Oindex() { szTableName="SCHRULE", siIdxId=2, szName="SCHRULE_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=17, siColIdxId = new short[] { 2, 3}}
        };
            SCHRULE_idx = Idxs;

            // lRecSize 217 is the DiffGDocEnhCDA lEndPos (215) plus 2, and siNumCol 22 must match
            // the list if a column is added or removed.
            SCHRULE_tab = new stHdrOO4Otbl() { szTableName = "SCHRULE", siNumCol = 22, lRecSize = 217, lBufSize = 330, pColumn = SCHRULE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SCHRULE_idx };

        }
    }

}
