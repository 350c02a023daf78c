/*
 * Builds fixed, in-memory definitions for eight tables: each column's name, type code, precision
 * and byte span within a record, plus the table's indexes. Every class follows one pattern. Its
 * constructor fills a column list, then an index list, then a stHdrOO4Otbl header that holds
 * references to both lists, so the lists must exist before the header is built. GetTableDefn only
 * hands back that header. Nothing is read from a database here; every size and offset is a literal
 * kept consistent by hand.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using DbUpgradeUtils;
    using o2= dbCheckShared;
    using dbCheckShared;
    using System.Data.OleDb;
    using System.Collections.Generic;

    //-------------------------------------------------------------------------------------------------------------------------------

    public class CUSTRPT
    {
        /// <summary>
        /// Holds column descriptors in siColId order. The header's pColumn points at this same List
        /// instance. Assigning a new list to this property after construction leaves the header
        /// still pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CUSTRPT_col { get; set; }
        /// <summary>
        /// Holds the index descriptors. The primary index is kept at position 0, which siPrimaryIdx
        /// relies on.
        /// </summary>
        public List<stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        public stHdrOO4Otbl CUSTRPT_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor without rebuilding it, so any later edit to
        /// the shared lists shows through pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
              return this.CUSTRPT_tab;
        }

        /// <summary>
        /// Columns are built first, then indexes, then the header, because the header captures both
        /// lists by reference.
        /// </summary>
        public CUSTRPT()
        {
            // Offsets follow one rule throughout this file: lEndPos = lBegPos + lMaxLen, and the
            // next column starts at lEndPos + 2. For example, Description runs 10 + 31 = 41, so
            // FilePath starts at 43. For siType 1 and 96, lMaxLen is lPrec + 1 (30 gives 31).
            // Every siType 2 column is 8 wide whatever its lPrec.
            CUSTRPT_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="CustRpt", siType=2,lPrec=10,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="Description", siType=1,lPrec=30,lBegPos=10, lEndPos=41, lMaxLen=31 }
  ,new stHdrOO4Ocol { siColId=3,szName="FilePath", siType=1,lPrec=255,lBegPos=43, lEndPos=299, lMaxLen=256 }
  ,new stHdrOO4Ocol { siColId=4,szName="Inactive", siType=2,lPrec=5,lBegPos=301, lEndPos=309, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=5,szName="IsCrystal", siType=2,lPrec=5,lBegPos=311, lEndPos=319, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=6,szName="PassUser", siType=2,lPrec=5,lBegPos=321, lEndPos=329, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=7,szName="CONTENT", siType=113,lPrec=1,lBegPos=331, lEndPos=815, lMaxLen=484 }
  ,new stHdrOO4Ocol { siColId=8,szName="Type", siType=2,lPrec=5,lBegPos=817, lEndPos=825, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=9,szName="Order", siType=2,lPrec=5,lBegPos=827, lEndPos=835, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=10,szName="Note", siType=1,lPrec=4000,lBegPos=837, lEndPos=4838, lMaxLen=4001 }
  ,new stHdrOO4Ocol { siColId=11,szName="CustRCat", siType=2,lPrec=10,lBegPos=4840, lEndPos=4848, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=12,szName="PtAttachType", siType=2,lPrec=5,lBegPos=4850, lEndPos=4858, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=13,szName="Consent", siType=96,lPrec=6,lBegPos=4860, lEndPos=4867, lMaxLen=07 }
  ,new stHdrOO4Ocol { siColId=14,szName="AtTab", siType=2,lPrec=10,lBegPos=4869, lEndPos=4877, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=15,szName="SReport", siType=2,lPrec=10,lBegPos=4879, lEndPos=4887, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // siColIdxId holds 1-based siColId values, not list positions. lKeyLen is the sum of
            // lMaxLen + 2 over the key columns; here CustRpt gives 8 + 2 = 10.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CUSTRPT", siIdxId = 1, szName = "CUSTRPT_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            CUSTRPT_idx = l_idx;


            // lRecSize is the last column's lEndPos + 2, so 4887 + 2 = 4889. siNumCol and siNumIdx
            // are hand-kept counts equal to the list lengths (15 and 1) and must be updated with
            // the lists. lBufSize is a literal that is not derived here. siPrimaryIdx 0 is the
            // list position of the entry whose siIdxId is 1.
            CUSTRPT_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "CUSTRPT",
                siNumCol = 15,
                lRecSize = 4889,
                lBufSize = 4946,
                pColumn = CUSTRPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRPT_idx
            };


        } //~~~~~~~~~~~~
    }// Class CUSTRPT 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class CUSTTEXT
    {
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }

        /// <summary>
        /// Returns the prebuilt header for this table unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
              return this.CUSTTEXT_tab;
        }

        public CUSTTEXT()
        {
            // Text is siType 1 with lPrec 500, so lMaxLen is 501 and it spans 20 + 501 = 521.
            CUSTTEXT_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="CustText", siType=2,lPrec=10,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="Type", siType=2,lPrec=5,lBegPos=10, lEndPos=18, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=3,szName="Text", siType=1,lPrec=500,lBegPos=20, lEndPos=521, lMaxLen=501 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // This is a single-column unique key on CustText (siColId 1), with length 8 + 2 = 10.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CUSTTEXT", siIdxId = 1, szName = "CUSTTEXT_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            CUSTTEXT_idx = l_idx;


            // The record size follows from the last column: 521 + 2 = 523.
            CUSTTEXT_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "CUSTTEXT",
                siNumCol = 3,
                lRecSize = 523,
                lBufSize = 530,
                pColumn = CUSTTEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTTEXT_idx
            };


        } //~~~~~~~~~~~~
    }// Class CUSTTEXT 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class CUSTTYPE
    {
        public List<stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public stHdrOO4Otbl CUSTTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.CUSTTYPE_tab;
        }

        public CUSTTYPE()
        {
            // Type has lPrec 5 but still occupies 8 bytes, like every siType 2 column. Description
            // is siType 96 with lPrec 20, giving 21 bytes across 10 to 31.
            CUSTTYPE_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="Type", siType=2,lPrec=5,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="Description", siType=96,lPrec=20,lBegPos=10, lEndPos=31, lMaxLen=21 }
  ,new stHdrOO4Ocol { siColId=3,szName="Validatefield", siType=2,lPrec=5,lBegPos=33, lEndPos=41, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=4,szName="RequiredField", siType=2,lPrec=5,lBegPos=43, lEndPos=51, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=5,szName="IsLocation", siType=2,lPrec=5,lBegPos=53, lEndPos=61, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // lKeyLen 10 comes from the key column's lMaxLen 8 + 2, not from its lPrec of 5. This
            // shows that key lengths follow the stored width.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CUSTTYPE", siIdxId = 1, szName = "CUSTTYPE_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            CUSTTYPE_idx = l_idx;


            // The record size is 61 + 2 = 63, and siNumCol 5 matches the five entries above.
            CUSTTYPE_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "CUSTTYPE",
                siNumCol = 5,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = CUSTTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTTYPE_idx
            };


        } //~~~~~~~~~~~~
    }// Class CUSTTYPE 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class CUST_QRY
    {
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.CUST_QRY_tab;
        }

        public CUST_QRY()
        {
            // The siType 113 and siType 12 columns carry lPrec 1, yet their widths are 484 and 8.
            // Offsets use lMaxLen only, so CUST_QRY_DATA spans 73 + 484 = 557 and CUST_QRY_Comment
            // starts at 559.
            CUST_QRY_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="CUST_QRY_AutoDec", siType=2,lPrec=10,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="CUST_QRY_Type", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=3,szName="CUST_QRY_Description", siType=96,lPrec=50,lBegPos=20, lEndPos=71, lMaxLen=51 }
  ,new stHdrOO4Ocol { siColId=4,szName="CUST_QRY_DATA", siType=113,lPrec=1,lBegPos=73, lEndPos=557, lMaxLen=484 }
  ,new stHdrOO4Ocol { siColId=5,szName="CUST_QRY_Comment", siType=1,lPrec=200,lBegPos=559, lEndPos=760, lMaxLen=201 }
  ,new stHdrOO4Ocol { siColId=6,szName="CreateUser", siType=2,lPrec=10,lBegPos=762, lEndPos=770, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=7,szName="CreateDate", siType=12,lPrec=1,lBegPos=772, lEndPos=780, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // The primary entry is added first so that siPrimaryIdx 0 refers to it. Adding another
            // index ahead of it would break that match.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 1, szName = "CUST_QRY_PrimaryIndex", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            // This is a non-unique, non-primary index on CUST_QRY_Type (siColId 2), whose key
            // length is 8 + 2 = 10.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 2, szName = "CUST_QRY_Type", siPrimary = 0,siUnique=0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, } });
            CUST_QRY_idx = l_idx;


            // siNumIdx is 2 to match the two index entries. The record size is 780 + 2 = 782.
            CUST_QRY_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "CUST_QRY",
                siNumCol = 7,
                lRecSize = 782,
                lBufSize = 810,
                pColumn = CUST_QRY_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CUST_QRY_idx
            };


        } //~~~~~~~~~~~~
    }// Class CUST_QRY 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.CVGPROC_tab;
        }

        public CVGPROC()
        {
            // Procedure is siType 96 with lPrec 7, so its width is 8, which is the same as the
            // siType 2 columns beside it.
            CVGPROC_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="Procedure", siType=96,lPrec=7,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="Coverage", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=3,szName="PolIns", siType=2,lPrec=10,lBegPos=20, lEndPos=28, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // The primary key spans all three columns in siColId order: (8 + 2) × 3 = 30. This
            // equals lRecSize, since the key covers the whole record.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "CVGPROC", siIdxId = 1, szName = "CVGPROC_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3, } });
            CVGPROC_idx = l_idx;


            // The record size is 28 + 2 = 30.
            CVGPROC_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "CVGPROC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CVGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CVGPROC_idx
            };


        } //~~~~~~~~~~~~
    }// Class CVGPROC 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class DENTX
    {
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        public stHdrOO4Otbl DENTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.DENTX_tab;
        }

        public DENTX()
        {
            // The two siType 96 code columns have lPrec 7 and width 8, so EndDtxCode starts at 18
            // + 2 = 20.
            DENTX_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="Id", siType=2,lPrec=10,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="StartDtxCode", siType=96,lPrec=7,lBegPos=10, lEndPos=18, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=3,szName="EndDtxCode", siType=96,lPrec=7,lBegPos=20, lEndPos=28, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=4,szName="Freq", siType=2,lPrec=5,lBegPos=30, lEndPos=38, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=5,szName="ConsultantType", siType=2,lPrec=5,lBegPos=40, lEndPos=48, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // This is a single-column unique key on Id, with key length 8 + 2 = 10.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "DENTX", siIdxId = 1, szName = "DENTX_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            DENTX_idx = l_idx;


            // The record size is 48 + 2 = 50, and siNumCol 5 matches the entries above.
            DENTX_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "DENTX",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 66,
                pColumn = DENTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DENTX_idx
            };


        } //~~~~~~~~~~~~
    }// Class DENTX 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class DEPLIMIT
    {
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.DEPLIMIT_tab;
        }

        public DEPLIMIT()
        {
            // Several siType 2 columns carry lPrec 0 and are still 8 wide. Category is siType 96
            // with lPrec 6, so it spans 30 + 7 = 37, and Limit starts at 39.
            DEPLIMIT_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="PolicyId", siType=2,lPrec=10,lBegPos=00, lEndPos=08, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=2,szName="Patient", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=3,szName="Id", siType=2,lPrec=10,lBegPos=20, lEndPos=28, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=4,szName="Category", siType=96,lPrec=6,lBegPos=30, lEndPos=37, lMaxLen=07 }
  ,new stHdrOO4Ocol { siColId=5,szName="Limit", siType=2,lPrec=0,lBegPos=39, lEndPos=47, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=6,szName="Description", siType=96,lPrec=30,lBegPos=49, lEndPos=80, lMaxLen=31 }
  ,new stHdrOO4Ocol { siColId=7,szName="LimitBalance", siType=2,lPrec=0,lBegPos=82, lEndPos=90, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=8,szName="Deduct", siType=2,lPrec=0,lBegPos=92, lEndPos=100, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=9,szName="DeductBalance", siType=2,lPrec=0,lBegPos=102, lEndPos=110, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=10,szName="ResetDate", siType=12,lPrec=1,lBegPos=112, lEndPos=120, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=11,szName="CoverageId", siType=2,lPrec=10,lBegPos=122, lEndPos=130, lMaxLen=08 }
  ,new stHdrOO4Ocol { siColId=12,szName="LimitOnPatient", siType=2,lPrec=5,lBegPos=132, lEndPos=140, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // This composite key skips to CoverageId (siColId 11), so key columns need not be
            // contiguous or trailing. Its length is four 8-wide columns at 10 each, plus Category
            // at 7 + 2 = 9, giving 49.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "DEPLIMIT", siIdxId = 1, szName = "DEPLIMIT_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 1, 2, 3, 4, 11, } });
            DEPLIMIT_idx = l_idx;


            // The record size is 140 + 2 = 142, and siNumCol 12 matches the entries above.
            DEPLIMIT_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "DEPLIMIT",
                siNumCol = 12,
                lRecSize = 142,
                lBufSize = 194,
                pColumn = DEPLIMIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPLIMIT_idx
            };


        } //~~~~~~~~~~~~
    }// Class DEPLIMIT 

    //-------------------------------------------------------------------------------------------------------------------------------

    public class DEPT
    {
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
              return this.DEPT_tab;
        }

        public DEPT()
        {
            // Department is siType 96 with lPrec 6, so it spans 0 to 7, and Description begins at
            // 9 rather than 10 as in the other tables.
            DEPT_col = new List<o2.stHdrOO4Ocol> {
   new stHdrOO4Ocol { siColId=1,szName="Department", siType=96,lPrec=6,lBegPos=00, lEndPos=07, lMaxLen=07 }
  ,new stHdrOO4Ocol { siColId=2,szName="Description", siType=1,lPrec=50,lBegPos=09, lEndPos=60, lMaxLen=51 }
  ,new stHdrOO4Ocol { siColId=3,szName="Inactive", siType=2,lPrec=5,lBegPos=62, lEndPos=70, lMaxLen=08 }
   };

            List<o2.stHdrOO4Oindex> l_idx = new List<o2.stHdrOO4Oindex>();
            // lKeyLen 9 is Department's lMaxLen 7 + 2. It is the only primary key in this file
            // shorter than 10.
            l_idx.Add(new o2.stHdrOO4Oindex { szTableName = "DEPT", siIdxId = 1, szName = "DEPT_PRIMARY", siPrimary = 1,siUnique=1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, } });
            DEPT_idx = l_idx;


            // The record size is 70 + 2 = 72, and siNumCol 3 matches the three columns above.
            DEPT_tab = new o2.stHdrOO4Otbl
            {
                szTableName = "DEPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = DEPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPT_idx
            };


        } //~~~~~~~~~~~~
    }// Class DEPT 
} //Namespace 

//=====================
