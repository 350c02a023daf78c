/*
 * Describes eight tables as fixed data. Each class's constructor fills a list of column
 * descriptors, a list of index descriptors and a table descriptor that points at both lists, and
 * GetTableDefn returns that table descriptor. The column records lay out one record from left to
 * right: each column starts two positions after the previous one ends, and the table's lRecSize is
 * the last column's lEndPos plus two. Index records name their key columns by siColId, and each
 * lKeyLen is the sum over those columns of lMaxLen plus two. Nothing here reads or writes a
 * database; the classes only hold values.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    // Don't edit, auto generated file!

    public class CUSTRPT
    {
        /// <summary>
        /// The three properties are public and settable. The table descriptor refers to these same
        /// list objects, so changing a list's contents shows through GetTableDefn, but assigning a
        /// new list to a property after construction leaves pColumn and pIndex pointing at the old
        /// one.
        /// </summary>
        public List<stHdrOO4Ocol> CUSTRPT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        public stHdrOO4Otbl CUSTRPT_tab { get; set; }

        /// <summary>
        /// Returns whatever CUSTRPT_tab holds when it is called, so any later assignment to that
        /// property is reflected here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRPT_tab;
        }

        /// <summary>
        /// The lists are built before the table descriptor because it refers to CUSTRPT_col and
        /// CUSTRPT_idx. Assigning the table first would leave pColumn and pIndex null.
        /// </summary>
        public CUSTRPT()
        {
        // For example, CustRpt (siType 2) spans 0 to 8 with lMaxLen 8. Description starts at 8 + 2
        // = 10, and as siType 1 with lPrec 30 it has lMaxLen 31, so it ends at 10 + 31 = 41.
        // FilePath then starts at 43. Changing any width shifts every later lBegPos and lEndPos
        // and the table's lRecSize.
        CUSTRPT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "CustRpt",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Description",siType = 1,lPrec = 30L,lBegPos = 10L,lEndPos = 41L,lMaxLen = 31L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "FilePath",siType = 1,lPrec = 255L,lBegPos = 43L,lEndPos = 299L,lMaxLen = 256L}
        ,new stHdrOO4Ocol() {siColId = 4,szName = "Inactive",siType = 2,lPrec = 5L,lBegPos = 301L,lEndPos = 309L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 5,szName = "IsCrystal",siType = 2,lPrec = 5L,lBegPos = 311L,lEndPos = 319L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 6,szName = "PassUser",siType = 2,lPrec = 5L,lBegPos = 321L,lEndPos = 329L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 7,szName = "CONTENT",siType = 113,lPrec = 1L,lBegPos = 331L,lEndPos = 815L,lMaxLen = 484L}
        ,new stHdrOO4Ocol() {siColId = 8,szName = "Type",siType = 2,lPrec = 5L,lBegPos = 817L,lEndPos = 825L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 9,szName = "Order",siType = 2,lPrec = 5L,lBegPos = 827L,lEndPos = 835L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 10,szName = "Note",siType = 1,lPrec = 4000L,lBegPos = 837L,lEndPos = 4838L,lMaxLen = 4001L}
        ,new stHdrOO4Ocol() {siColId = 11,szName = "CustRCat",siType = 2,lPrec = 10L,lBegPos = 4840L,lEndPos = 4848L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 12,szName = "PtAttachType",siType = 2,lPrec = 5L,lBegPos = 4850L,lEndPos = 4858L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 13,szName = "Consent",siType = 96,lPrec = 6L,lBegPos = 4860L,lEndPos = 4867L,lMaxLen = 7L}
        ,new stHdrOO4Ocol() {siColId = 14,szName = "AtTab",siType = 2,lPrec = 10L,lBegPos = 4869L,lEndPos = 4877L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 15,szName = "SReport",siType = 2,lPrec = 10L,lBegPos = 4879L,lEndPos = 4887L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                // This is a single-column primary key on CustRpt (siColId 1). Its lKeyLen of 10 is
                // that column's lMaxLen 8 plus 2.
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CUSTRPT",siIdxId = 1,szName = "CUSTRPT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{1}});
                CUSTRPT_idx = lstIndex;

                // siNumCol 15 and siNumIdx 1 restate the list counts by hand, and lRecSize 4889 is
                // SReport's lEndPos 4887 plus 2. Adding or removing a column or index means
                // editing these values to match. siPrimaryIdx 0 is the position in pIndex of the
                // entry flagged siPrimary = 1.
                CUSTRPT_tab = new stHdrOO4Otbl() { szTableName = "CUSTRPT", siNumCol = 15, lRecSize = 4889L, lBufSize = 4946L, pColumn = CUSTRPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTRPT_idx };
        }
    }
    // Don't edit, auto generated file!

    public class CUSTTEXT
    {
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTEXT_tab;
        }

        public CUSTTEXT()
        {
        // Text is siType 1 with lPrec 500, so its lMaxLen is 501 and it spans 20 to 521.
        CUSTTEXT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "CustText",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Type",siType = 2,lPrec = 5L,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "Text",siType = 1,lPrec = 500L,lBegPos = 20L,lEndPos = 521L,lMaxLen = 501L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CUSTTEXT",siIdxId = 1,szName = "CUSTTEXT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{1}});
                CUSTTEXT_idx = lstIndex;

                // lRecSize 523 is Text's lEndPos 521 plus 2. lBufSize 530 is written out directly
                // and does not follow from the column fields shown.
                CUSTTEXT_tab = new stHdrOO4Otbl() { szTableName = "CUSTTEXT", siNumCol = 3, lRecSize = 523L, lBufSize = 530L, pColumn = CUSTTEXT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTEXT_idx };
        }
    }
    // Don't edit, auto generated file!

    public class CUSTTYPE
    {
        public List<stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public stHdrOO4Otbl CUSTTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTYPE_tab;
        }

        public CUSTTYPE()
        {
        // Description here is siType 96 rather than 1, but it follows the same lPrec + 1 width
        // rule: lPrec 20 gives lMaxLen 21, spanning 10 to 31. The other four columns are siType 2,
        // and every siType 2 column is 8 wide whatever its lPrec.
        CUSTTYPE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "Type",siType = 2,lPrec = 5L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Description",siType = 96,lPrec = 20L,lBegPos = 10L,lEndPos = 31L,lMaxLen = 21L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "Validatefield",siType = 2,lPrec = 5L,lBegPos = 33L,lEndPos = 41L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 4,szName = "RequiredField",siType = 2,lPrec = 5L,lBegPos = 43L,lEndPos = 51L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 5,szName = "IsLocation",siType = 2,lPrec = 5L,lBegPos = 53L,lEndPos = 61L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CUSTTYPE",siIdxId = 1,szName = "CUSTTYPE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{1}});
                CUSTTYPE_idx = lstIndex;

                // lRecSize 63 follows from IsLocation ending at 61, plus 2.
                CUSTTYPE_tab = new stHdrOO4Otbl() { szTableName = "CUSTTYPE", siNumCol = 5, lRecSize = 63L, lBufSize = 82L, pColumn = CUSTTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTYPE_idx };
        }
    }
    // Don't edit, auto generated file!

    public class CUST_QRY
    {
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }

        public CUST_QRY()
        {
        // CUST_QRY_DATA is siType 113 with lPrec 1, yet it reserves lMaxLen 484 (73 to 557), the
        // same width as CONTENT in CUSTRPT. CreateDate, siType 12, takes 8 positions.
        CUST_QRY_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "CUST_QRY_AutoDec",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "CUST_QRY_Type",siType = 2,lPrec = 10L,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "CUST_QRY_Description",siType = 96,lPrec = 50L,lBegPos = 20L,lEndPos = 71L,lMaxLen = 51L}
        ,new stHdrOO4Ocol() {siColId = 4,szName = "CUST_QRY_DATA",siType = 113,lPrec = 1L,lBegPos = 73L,lEndPos = 557L,lMaxLen = 484L}
        ,new stHdrOO4Ocol() {siColId = 5,szName = "CUST_QRY_Comment",siType = 1,lPrec = 200L,lBegPos = 559L,lEndPos = 760L,lMaxLen = 201L}
        ,new stHdrOO4Ocol() {siColId = 6,szName = "CreateUser",siType = 2,lPrec = 10L,lBegPos = 762L,lEndPos = 770L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 7,szName = "CreateDate",siType = 12,lPrec = 1L,lBegPos = 772L,lEndPos = 780L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CUST_QRY",siIdxId = 1,szName = "CUST_QRY_PrimaryIndex",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{1}});
                // A second index on CUST_QRY_Type (siColId 2), flagged siPrimary = 0 and siUnique
                // = 0. Its siIdxId is 2, and it sits at list position 1.
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CUST_QRY",siIdxId = 2,szName = "CUST_QRY_Type",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{2}});
                CUST_QRY_idx = lstIndex;

                // siNumIdx 2 must agree with the two entries added above. siPrimaryIdx 0 still
                // points at the first entry, CUST_QRY_PrimaryIndex.
                CUST_QRY_tab = new stHdrOO4Otbl() { szTableName = "CUST_QRY", siNumCol = 7, lRecSize = 782L, lBufSize = 810L, pColumn = CUST_QRY_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = CUST_QRY_idx };
        }
    }
    // Don't edit, auto generated file!

    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }

        public CVGPROC()
        {
        // Procedure is siType 96 with lPrec 7, so it is 8 wide (0 to 8), the same width as the
        // siType 2 columns after it.
        CVGPROC_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "Procedure",siType = 96,lPrec = 7L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Coverage",siType = 2,lPrec = 10L,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "PolIns",siType = 2,lPrec = 10L,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                // A composite primary key over all three columns in the order 1, 2, 3. lKeyLen 30
                // = (8 + 2) for Procedure plus (8 + 2) each for Coverage and PolIns. Because every
                // column is in the key, lRecSize also comes to 30.
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "CVGPROC",siIdxId = 1,szName = "CVGPROC_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 3,lKeyLen = 30L,siColIdxId = new short[]{1, 2, 3}});
                CVGPROC_idx = lstIndex;

                CVGPROC_tab = new stHdrOO4Otbl() { szTableName = "CVGPROC", siNumCol = 3, lRecSize = 30L, lBufSize = 42L, pColumn = CVGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CVGPROC_idx };
        }
    }
    // Don't edit, auto generated file!

    public class DENTX
    {
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        public stHdrOO4Otbl DENTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }

        public DENTX()
        {
        // StartDtxCode and EndDtxCode use the same siType 96, lPrec 7 shape as Procedure in
        // CVGPROC, so each is 8 wide, and the record keeps a steady 10-position stride.
        DENTX_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "Id",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "StartDtxCode",siType = 96,lPrec = 7L,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "EndDtxCode",siType = 96,lPrec = 7L,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 4,szName = "Freq",siType = 2,lPrec = 5L,lBegPos = 30L,lEndPos = 38L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 5,szName = "ConsultantType",siType = 2,lPrec = 5L,lBegPos = 40L,lEndPos = 48L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "DENTX",siIdxId = 1,szName = "DENTX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10L,siColIdxId = new short[]{1}});
                DENTX_idx = lstIndex;

                // lRecSize 50 is ConsultantType's lEndPos 48 plus 2.
                DENTX_tab = new stHdrOO4Otbl() { szTableName = "DENTX", siNumCol = 5, lRecSize = 50L, lBufSize = 66L, pColumn = DENTX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DENTX_idx };
        }
    }
    // Don't edit, auto generated file!

    public class DEPLIMIT
    {
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }

        public DEPLIMIT()
        {
        // Limit, LimitBalance, Deduct and DeductBalance have lPrec 0 but still take 8 positions,
        // because siType 2 width is 8 in every column here. ResetDate, siType 12, is also 8 wide.
        DEPLIMIT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "PolicyId",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Patient",siType = 2,lPrec = 10L,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "Id",siType = 2,lPrec = 10L,lBegPos = 20L,lEndPos = 28L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 4,szName = "Category",siType = 96,lPrec = 6L,lBegPos = 30L,lEndPos = 37L,lMaxLen = 7L}
        ,new stHdrOO4Ocol() {siColId = 5,szName = "Limit",siType = 2,lPrec = 0L,lBegPos = 39L,lEndPos = 47L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 6,szName = "Description",siType = 96,lPrec = 30L,lBegPos = 49L,lEndPos = 80L,lMaxLen = 31L}
        ,new stHdrOO4Ocol() {siColId = 7,szName = "LimitBalance",siType = 2,lPrec = 0L,lBegPos = 82L,lEndPos = 90L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 8,szName = "Deduct",siType = 2,lPrec = 0L,lBegPos = 92L,lEndPos = 100L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 9,szName = "DeductBalance",siType = 2,lPrec = 0L,lBegPos = 102L,lEndPos = 110L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 10,szName = "ResetDate",siType = 12,lPrec = 1L,lBegPos = 112L,lEndPos = 120L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 11,szName = "CoverageId",siType = 2,lPrec = 10L,lBegPos = 122L,lEndPos = 130L,lMaxLen = 8L}
        ,new stHdrOO4Ocol() {siColId = 12,szName = "LimitOnPatient",siType = 2,lPrec = 5L,lBegPos = 132L,lEndPos = 140L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                // A five-column primary key whose columns are not contiguous: siColIdxId lists
                // siColId values 1, 2, 3, 4 and 11, skipping 5 to 10. lKeyLen 49 = 10 + 10 + 10 +
                // (7 + 2) for Category + 10 for CoverageId, so reordering or retyping a key column
                // changes this total.
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "DEPLIMIT",siIdxId = 1,szName = "DEPLIMIT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 5,lKeyLen = 49L,siColIdxId = new short[]{1, 2, 3, 4, 11}});
                DEPLIMIT_idx = lstIndex;

                // lRecSize 142 is LimitOnPatient's lEndPos 140 plus 2.
                DEPLIMIT_tab = new stHdrOO4Otbl() { szTableName = "DEPLIMIT", siNumCol = 12, lRecSize = 142L, lBufSize = 194L, pColumn = DEPLIMIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPLIMIT_idx };
        }
    }
    // Don't edit, auto generated file!

    public class DEPT
    {
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPT_tab;
        }

        public DEPT()
        {
        // Department leads the record as a siType 96 column that is 7 wide (0 to 7). Description
        // therefore begins at 9, not at 10 as in the tables led by an 8-wide column.
        DEPT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {siColId = 1,szName = "Department",siType = 96,lPrec = 6L,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L}
        ,new stHdrOO4Ocol() {siColId = 2,szName = "Description",siType = 1,lPrec = 50L,lBegPos = 9L,lEndPos = 60L,lMaxLen = 51L}
        ,new stHdrOO4Ocol() {siColId = 3,szName = "Inactive",siType = 2,lPrec = 5L,lBegPos = 62L,lEndPos = 70L,lMaxLen = 8L}};
                var lstIndex = new List<stHdrOO4Oindex>();
                // lKeyLen 9 is Department's lMaxLen 7 plus 2, one less than the 10 used for the
                // 8-wide single-column keys elsewhere in the file.
                lstIndex.Add(new stHdrOO4Oindex() {szTableName = "DEPT",siIdxId = 1,szName = "DEPT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9L,siColIdxId = new short[]{1}});
                DEPT_idx = lstIndex;

                // lRecSize 72 is Inactive's lEndPos 70 plus 2. lBufSize 82 is written out
                // directly, like every other lBufSize here.
                DEPT_tab = new stHdrOO4Otbl() { szTableName = "DEPT", siNumCol = 3, lRecSize = 72L, lBufSize = 82L, pColumn = DEPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPT_idx };
        }
    }
}
