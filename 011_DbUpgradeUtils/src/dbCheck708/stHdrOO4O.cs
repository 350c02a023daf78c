/*
 * Hard-codes descriptions of five tables (their columns, indexes and record sizes) as objects
 * built from the shared dbCheckShared descriptor types. Each class builds a list of column
 * descriptors in its constructor, then a list of index descriptors, and last a table descriptor
 * that points at both lists and carries counts and sizes; GetTableDefn hands back that table
 * descriptor. Column positions are packed back to back with a two-position gap between columns.
 * Indexes name their key columns by siColId, and siPrimaryIdx picks the primary index by its
 * zero-based position in the index list. Nothing is computed at run time: every count and size is
 * a literal that has to agree with the lists beside it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Describes the VACATNH table: 17 columns, three indexes, and a primary key on its first
    /// column, VacatnH.
    /// </summary>
    public class VACATNH
    {
        /// <summary>
        /// Column descriptors in siColId order; siColId runs 1 to 17, and the index entries'
        /// siColIdxId arrays refer to these values.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// Index descriptors; siPrimaryIdx in the table descriptor counts their list positions from
        /// zero, not their siIdxId values.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VACATNH_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the two lists above; this is the value GetTableDefn
        /// returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VACATNH_tab { get; set; }

        /// <summary>
        /// Returns whatever VACATNH_tab holds now, including any value a caller assigned through
        /// the public setter; nothing is rebuilt from the column or index lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
return (VACATNH_tab);
        }
        /// <summary>
        /// Builds the columns first, then the indexes, then the table. The table initializer reads
        /// VACATNH_col and VACATNH_idx, so building it first would leave pColumn and pIndex null.
        /// Reassigning either list later does not update pColumn or pIndex.
        /// </summary>
        public VACATNH()
        {
        // Each column occupies lMaxLen positions from lBegPos, so lEndPos = lBegPos + lMaxLen, and
        // the next column starts two past that end. Example: VacatnH spans 0 to 8, and Id starts
        // at 10 and ends at 18. Columns with siType 2 or 12 take 8 positions whatever their lPrec,
        // while siType 96 and 1 take lPrec + 1, as Description with lPrec 30 and lMaxLen 31 shows.
        // Inserting or widening a column means shifting every later lBegPos and lEndPos by hand.
        VACATNH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=1,      szName="VacatnH",      siType=2,      lPrec=10,      lBegPos=0,      lEndPos=8,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=2,      szName="Id",      siType=2,      lPrec=10,      lBegPos=10,      lEndPos=18,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=3,      szName="Provider",      siType=96,      lPrec=10,      lBegPos=20,      lEndPos=31,      lMaxLen=11,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=4,      szName="Description",      siType=96,      lPrec=30,      lBegPos=33,      lEndPos=64,      lMaxLen=31,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=5,      szName="StartDate",      siType=12,      lPrec=1,      lBegPos=66,      lEndPos=74,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=6,      szName="StartTime",      siType=2,      lPrec=10,      lBegPos=76,      lEndPos=84,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=7,      szName="EndTime",      siType=2,      lPrec=10,      lBegPos=86,      lEndPos=94,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=8,      szName="User",      siType=2,      lPrec=10,      lBegPos=96,      lEndPos=104,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=9,      szName="Type",      siType=2,      lPrec=5,      lBegPos=106,      lEndPos=114,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=10,      szName="DisplayDesc",      siType=1,      lPrec=30,      lBegPos=116,      lEndPos=147,      lMaxLen=31,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=11,      szName="Deleted",      siType=2,      lPrec=5,      lBegPos=149,      lEndPos=157,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=12,      szName="AuditId",      siType=2,      lPrec=10,      lBegPos=159,      lEndPos=167,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=13,      szName="Color",      siType=2,      lPrec=10,      lBegPos=169,      lEndPos=177,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=14,      szName="VacaSet",      siType=2,      lPrec=10,      lBegPos=179,      lEndPos=187,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=15,      szName="SetException",      siType=2,      lPrec=5,      lBegPos=189,      lEndPos=197,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=16,      szName="IsBreak",      siType=2,      lPrec=5,      lBegPos=199,      lEndPos=207,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=17,      szName="AvailableClinic",      siType=2,      lPrec=10,      lBegPos=209,      lEndPos=217,      lMaxLen=8,      },
                  };
        // The entries appear in name order, which puts VACATNH_PRIMARY second. siColIdxId holds
        // one-based siColId values: VACATNH_ID keys on column 2 (Id) and VACATNH_VACASET on column
        // 14 (VacaSet). In each entry siFldsInKey equals the array length, and lKeyLen is 10 for a
        // single siType 2 key column.
        VACATNH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
                {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VACATNH", siIdxId=1, szName= "VACATNH_ID",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 2 },
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VACATNH", siIdxId=2, szName= "VACATNH_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 1 },
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VACATNH", siIdxId=3, szName= "VACATNH_VACASET",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 14 },
                },
                };
        // siNumCol and siNumIdx restate the list counts (17 and 3) and are not taken from the
        // lists. lRecSize 219 is the last column's lEndPos, 217, plus the two-position gap.
        // siPrimaryIdx 1 is the zero-based position of VACATNH_PRIMARY in VACATNH_idx, while that
        // entry's siIdxId is 2.
        VACATNH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {szTableName = "VACATNH", siNumCol =17, lRecSize=219, lBufSize=298, pColumn=VACATNH_col, siNumIdx=3, siPrimaryIdx=1, pIndex=VACATNH_idx } ;}
    }

    /// <summary>
    /// Describes the VENDOR table, with 20 columns and a single primary index on the Vendor column.
    /// </summary>
    public class VENDOR
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VENDOR_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VENDOR_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VENDOR_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
return (VENDOR_tab);
        }
        public VENDOR()
        {
        // Offsets use the same two-position gap. The 4001-position Comment column, from 402 to
        // 4403, takes up most of the record and pushes Inactive to 4405. Area, Phone and the other
        // siType 96 columns use lPrec + 1 positions, just as the siType 1 text columns do.
        VENDOR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=1,      szName="Vendor",      siType=2,      lPrec=10,      lBegPos=0,      lEndPos=8,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=2,      szName="Name",      siType=1,      lPrec=50,      lBegPos=10,      lEndPos=61,      lMaxLen=51,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=3,      szName="Address1",      siType=1,      lPrec=30,      lBegPos=63,      lEndPos=94,      lMaxLen=31,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=4,      szName="Address2",      siType=1,      lPrec=30,      lBegPos=96,      lEndPos=127,      lMaxLen=31,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=5,      szName="City",      siType=1,      lPrec=24,      lBegPos=129,      lEndPos=154,      lMaxLen=25,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=6,      szName="Province",      siType=1,      lPrec=6,      lBegPos=156,      lEndPos=163,      lMaxLen=7,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=7,      szName="Postal",      siType=1,      lPrec=15,      lBegPos=165,      lEndPos=181,      lMaxLen=16,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=8,      szName="AddressOther",      siType=1,      lPrec=15,      lBegPos=183,      lEndPos=199,      lMaxLen=16,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=9,      szName="Area",      siType=96,      lPrec=4,      lBegPos=201,      lEndPos=206,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=10,      szName="Phone",      siType=96,      lPrec=8,      lBegPos=208,      lEndPos=217,      lMaxLen=9,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=11,      szName="Salesman",      siType=1,      lPrec=50,      lBegPos=219,      lEndPos=270,      lMaxLen=51,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=12,      szName="SalesArea",      siType=96,      lPrec=4,      lBegPos=272,      lEndPos=277,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=13,      szName="SalesPhone",      siType=96,      lPrec=8,      lBegPos=279,      lEndPos=288,      lMaxLen=9,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=14,      szName="SalesExt",      siType=1,      lPrec=6,      lBegPos=290,      lEndPos=297,      lMaxLen=7,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=15,      szName="SalesEMail",      siType=1,      lPrec=100,      lBegPos=299,      lEndPos=400,      lMaxLen=101,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=16,      szName="Comment",      siType=1,      lPrec=4000,      lBegPos=402,      lEndPos=4403,      lMaxLen=4001,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=17,      szName="Inactive",      siType=2,      lPrec=5,      lBegPos=4405,      lEndPos=4413,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=18,      szName="SalesOthArea",      siType=96,      lPrec=4,      lBegPos=4415,      lEndPos=4420,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=19,      szName="SalesOthPhone",      siType=96,      lPrec=8,      lBegPos=4422,      lEndPos=4431,      lMaxLen=9,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=20,      szName="SalesOthLoc",      siType=96,      lPrec=8,      lBegPos=4433,      lEndPos=4442,      lMaxLen=9,      },
                  };
        // With only one index, the primary sits at position 0, so siPrimaryIdx below is 0. Its key
        // is column 1 (Vendor), with lKeyLen 10.
        VENDOR_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
                {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VENDOR", siIdxId=1, szName= "VENDOR_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 1 },
                },
                };
        // lRecSize 4444 is SalesOthLoc's lEndPos, 4442, plus 2. siNumCol stays a literal 20, so
        // adding or removing a column in VENDOR_col needs a matching edit here because nothing
        // recounts it.
        VENDOR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {szTableName = "VENDOR", siNumCol =20, lRecSize=4444, lBufSize=4482, pColumn=VENDOR_col, siNumIdx=1, siPrimaryIdx=0, pIndex=VENDOR_idx } ;}
    }

    /// <summary>
    /// Describes the VISITFEE table: three columns, with a primary key made of PolIns and ProdType
    /// together.
    /// </summary>
    public class VISITFEE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VISITFEE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
return (VISITFEE_tab);
        }
        public VISITFEE()
        {
        // ProdType has lPrec 1 and lMaxLen 2, so it runs from 10 to 12. VisitFee then starts at 14
        // and ends at 22.
        VISITFEE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=1,      szName="PolIns",      siType=2,      lPrec=10,      lBegPos=0,      lEndPos=8,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=2,      szName="ProdType",      siType=96,      lPrec=1,      lBegPos=10,      lEndPos=12,      lMaxLen=2,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=3,      szName="VisitFee",      siType=2,      lPrec=0,      lBegPos=14,      lEndPos=22,      lMaxLen=8,      },
                  };
        // The primary key spans two columns, siColIdxId {1, 2}, so siFldsInKey is 2. lKeyLen 14
        // matches 10 for the siType 2 column PolIns plus lMaxLen 2 + 2 for the siType 96 column
        // ProdType. The same split fits VKBATCH_BATCH's 18, which is 16 + 2.
        VISITFEE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
                {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VISITFEE", siIdxId=1, szName= "VISITFEE_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=14 , siColIdxId = new short[2] { 1,  2 },
                },
                };
        // lRecSize 24 is VisitFee's lEndPos, 22, plus 2. lBufSize 26 is a separate literal, not
        // derived from the columns.
        VISITFEE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {szTableName = "VISITFEE", siNumCol =3, lRecSize=24, lBufSize=26, pColumn=VISITFEE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=VISITFEE_idx } ;}
    }

    /// <summary>
    /// Describes the VKBATCH table: 20 columns and three indexes, one of which lists no key
    /// columns.
    /// </summary>
    public class VKBATCH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKBATCH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKBATCH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKBATCH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
return (VKBATCH_tab);
        }
        public VKBATCH()
        {
        // siType 12 columns take 8 positions, like the siType 2 ones. PmtFileName covers 256
        // positions (175 to 431). MZ302CONTENT, with siType 112, takes 484 positions from 433 to
        // 917, so LoadAudit starts at 919.
        VKBATCH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=1,      szName="VKBatch",      siType=2,      lPrec=10,      lBegPos=0,      lEndPos=8,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=2,      szName="Batch",      siType=96,      lPrec=15,      lBegPos=10,      lEndPos=26,      lMaxLen=16,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=3,      szName="DateFrom",      siType=12,      lPrec=1,      lBegPos=28,      lEndPos=36,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=4,      szName="DateTo",      siType=12,      lPrec=1,      lBegPos=38,      lEndPos=46,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=5,      szName="Practice",      siType=2,      lPrec=5,      lBegPos=48,      lEndPos=56,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=6,      szName="Insurance",      siType=96,      lPrec=6,      lBegPos=58,      lEndPos=65,      lMaxLen=7,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=7,      szName="Audit",      siType=2,      lPrec=10,      lBegPos=67,      lEndPos=75,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=8,      szName="BatchDate",      siType=12,      lPrec=1,      lBegPos=77,      lEndPos=85,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=9,      szName="ClaimsTotal",      siType=2,      lPrec=0,      lBegPos=87,      lEndPos=95,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=10,      szName="PmtGrantedAmt",      siType=2,      lPrec=0,      lBegPos=97,      lEndPos=105,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=11,      szName="InsPaymentRef",      siType=1,      lPrec=24,      lBegPos=107,      lEndPos=132,      lMaxLen=25,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=12,      szName="PaymentDate",      siType=12,      lPrec=1,      lBegPos=134,      lEndPos=142,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=13,      szName="BatchErrCd1",      siType=96,      lPrec=4,      lBegPos=144,      lEndPos=149,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=14,      szName="BatchErrCd2",      siType=96,      lPrec=4,      lBegPos=151,      lEndPos=156,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=15,      szName="BatchErrCd3",      siType=96,      lPrec=4,      lBegPos=158,      lEndPos=163,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=16,      szName="Status",      siType=2,      lPrec=5,      lBegPos=165,      lEndPos=173,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=17,      szName="PmtFileName",      siType=1,      lPrec=255,      lBegPos=175,      lEndPos=431,      lMaxLen=256,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=18,      szName="MZ302CONTENT",      siType=112,      lPrec=1,      lBegPos=433,      lEndPos=917,      lMaxLen=484,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=19,      szName="LoadAudit",      siType=2,      lPrec=10,      lBegPos=919,      lEndPos=927,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=20,      szName="ProcessAudit",      siType=2,      lPrec=10,      lBegPos=929,      lEndPos=937,      lMaxLen=8,      },
                  };
        // The first entry is marked unique but has siFldsInKey 0, lKeyLen 0 and an empty
        // siColIdxId array, so its three key fields agree on having no key columns. Name order
        // puts the primary index at position 2. VKBATCH_BATCH keys on column 2 (Batch, lMaxLen
        // 16), with lKeyLen 18.
        VKBATCH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
                {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKBATCH", siIdxId=1, szName= "SYS_IL0000035154C00018$$",siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0 , siColIdxId = new short [] {},
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKBATCH", siIdxId=2, szName= "VKBATCH_BATCH",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=18 , siColIdxId = new short[1] { 2 },
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKBATCH", siIdxId=3, szName= "VKBATCH_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 1 },
                },
                };
        // siPrimaryIdx 2 is the zero-based position of VKBATCH_PRIMARY in VKBATCH_idx; that
        // entry's siIdxId is 3. lRecSize 939 is ProcessAudit's lEndPos, 937, plus 2.
        VKBATCH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {szTableName = "VKBATCH", siNumCol =20, lRecSize=939, lBufSize=1002, pColumn=VKBATCH_col, siNumIdx=3, siPrimaryIdx=2, pIndex=VKBATCH_idx } ;}
    }

    /// <summary>
    /// Describes the VKCLAIM table: ten columns, a primary key on VKClaim and two secondary
    /// indexes.
    /// </summary>
    public class VKCLAIM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCLAIM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
return (VKCLAIM_tab);
        }
        public VKCLAIM()
        {
        // Columns 1 to 7 are all 8 positions wide, so each starts 10 after the one before it. The
        // three siType 96 error-code columns take 5 positions each, starting at 70, 77 and 84.
        VKCLAIM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=1,      szName="VKClaim",      siType=2,      lPrec=10,      lBegPos=0,      lEndPos=8,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=2,      szName="VKBatch",      siType=2,      lPrec=10,      lBegPos=10,      lEndPos=18,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=3,      szName="Type",      siType=2,      lPrec=5,      lBegPos=20,      lEndPos=28,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=4,      szName="Id",      siType=2,      lPrec=10,      lBegPos=30,      lEndPos=38,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=5,      szName="InsNumber",      siType=2,      lPrec=5,      lBegPos=40,      lEndPos=48,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=6,      szName="Patient",      siType=2,      lPrec=10,      lBegPos=50,      lEndPos=58,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=7,      szName="Date",      siType=12,      lPrec=1,      lBegPos=60,      lEndPos=68,      lMaxLen=8,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=8,      szName="PatErrCd1",      siType=96,      lPrec=4,      lBegPos=70,      lEndPos=75,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=9,      szName="PatErrCd2",      siType=96,      lPrec=4,      lBegPos=77,      lEndPos=82,      lMaxLen=5,      },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {      siColId=10,      szName="PatErrCd3",      siType=96,      lPrec=4,      lBegPos=84,      lEndPos=89,      lMaxLen=5,      },
                  };
        // VKCLAIM_TRX keys on columns 3, 4 and 5 (Type, Id, InsNumber), with siFldsInKey 3. Its
        // lKeyLen of 30 equals 3 × 10, even though those columns' lPrec values are 5, 10 and 5. So
        // key length here matches 10 per siType 2 column, not the lPrec sum of 20.
        VKCLAIM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
                {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKCLAIM", siIdxId=1, szName= "VKCLAIM_BATCH",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 2 },
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKCLAIM", siIdxId=2, szName= "VKCLAIM_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10 , siColIdxId = new short[1] { 1 },
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                { szTableName = "VKCLAIM", siIdxId=3, szName= "VKCLAIM_TRX",siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30 , siColIdxId = new short[3] { 3,  4,  5 },
                },
                };
        // siPrimaryIdx 1 points at VKCLAIM_PRIMARY, second in the list. lRecSize 91 is PatErrCd3's
        // lEndPos, 89, plus 2.
        VKCLAIM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {szTableName = "VKCLAIM", siNumCol =10, lRecSize=91, lBufSize=130, pColumn=VKCLAIM_col, siNumIdx=3, siPrimaryIdx=1, pIndex=VKCLAIM_idx } ;}
    }

}
