/*
 * Each class below hard-codes the layout of one table as three linked pieces: a list of column
 * descriptors, a list of index descriptors, and a table header built last that points at both
 * lists. The constructor must fill the column and index lists before it creates the header,
 * because the header takes their references and reads siNumIdx from the index count at that
 * moment. GetTableDefn then hands back that header. Nothing here reads files or a database, so the
 * layout is whatever these literals say. Within each class the offsets, key lengths and record
 * sizes follow one arithmetic pattern, so editing one column means adjusting the others by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    // VacatnH Table Class
    public class VACATNH
    {
        /// <summary>
        /// Columns in siColId order, counted from one; index descriptors refer to columns by these
        /// ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// Index descriptors. Their list order matters because the header's siPrimaryIdx is a
        /// position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> VACATNH_idx { get; set; }
        /// <summary>
        /// Header built by the constructor. It shares the same list objects as the two properties
        /// above, so items added to those lists later also appear through the header, while its
        /// stored counts stay as they were.
        /// </summary>
        public stHdrOO4Otbl VACATNH_tab { get; set; }


        /// <summary>
        /// Returns the header set in the constructor, or whatever was assigned to the property
        /// since; nothing is rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATNH_tab;
        }

        /// <summary>
        /// Order matters: columns first, then indexes, then the header that refers to both.
        /// </summary>
        public VACATNH()
        {


            // Every row follows one layout rule: each column starts two past the previous lEndPos,
            // and lEndPos minus lBegPos equals lMaxLen. For example, StartDate begins at 66 and
            // spans 8 to end at 74, so StartTime starts at 76. For siType 96 and siType 1 columns,
            // lMaxLen is lPrec plus one, so Provider's lPrec of 10 gives 11.
            this.VACATNH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VacatnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Type", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Color", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
            };

            // The list is created empty and assigned before it is filled, so the property and the
            // local refer to the same list throughout.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            this.VACATNH_idx = indexes;

            // lKeyLen is the key column's lMaxLen plus two: Id has lMaxLen 8, which gives 10.
            // siColIdxId holds siColId values, here column 2.
            this.VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 1, szName = "VACATNH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            
            // This is the second entry, at list position 1, which is why the header sets
            // siPrimaryIdx to 1 even though siIdxId is 2.
            this.VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 2, szName = "VACATNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Keys on column 14, VacaSet, with the same 8 plus 2 key length as the other
            // single-column keys on 8-byte columns.
            this.VACATNH_idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 3, szName = "VACATNH_VACASET", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 14 } });

            // lRecSize is the last column's lEndPos plus two (217 + 2 = 219). siNumCol is a
            // literal that must match the 17 columns above, whereas siNumIdx is counted and comes
            // out as 3. lBufSize is given outright rather than computed here.
            this.VACATNH_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATNH",
                siNumCol = 17,
                lRecSize = 219,
                lBufSize = 298,
                pColumn = VACATNH_col,
                siNumIdx = this.VACATNH_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = VACATNH_idx
            };
        }
    }




    // Vendor Table Class
    public class VENDOR
    {
        /// <summary>
        /// Same shape as VACATNH: a column list, an index list, and a header that references both
        /// lists.
        /// </summary>
        public List<stHdrOO4Ocol> VENDOR_col { get; set; }
        public List<stHdrOO4Oindex> VENDOR_idx { get; set; }
        public stHdrOO4Otbl VENDOR_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return VENDOR_tab;
        }
        /// <summary>
        /// Builds the vendor layout. With only one index, the primary index sits at position 0.
        /// </summary>
        public VENDOR()
        {

            // The Comment column dominates the record: lPrec 4000 gives lMaxLen 4001, running from
            // 402 to 4403, so every later column starts above 4400.
            this.VENDOR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "AddressOther", siType = 1, lPrec = 15, lBegPos = 183, lEndPos = 199, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 201, lEndPos = 206, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 208, lEndPos = 217, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 11, szName = "Salesman", siType = 1, lPrec = 50, lBegPos = 219, lEndPos = 270, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 12, szName = "SalesArea", siType = 96, lPrec = 4, lBegPos = 272, lEndPos = 277, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 13, szName = "SalesPhone", siType = 96, lPrec = 8, lBegPos = 279, lEndPos = 288, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 14, szName = "SalesExt", siType = 1, lPrec = 6, lBegPos = 290, lEndPos = 297, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 15, szName = "SalesEMail", siType = 1, lPrec = 100, lBegPos = 299, lEndPos = 400, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 402, lEndPos = 4403, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 17, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4405, lEndPos = 4413, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SalesOthArea", siType = 96, lPrec = 4, lBegPos = 4415, lEndPos = 4420, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 19, szName = "SalesOthPhone", siType = 96, lPrec = 8, lBegPos = 4422, lEndPos = 4431, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 20, szName = "SalesOthLoc", siType = 96, lPrec = 8, lBegPos = 4433, lEndPos = 4442, lMaxLen = 9 },
            };
            
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            this.VENDOR_idx = indexes;
            // Single-column primary key on column 1; lKeyLen 10 is that column's lMaxLen of 8 plus
            // two.
            this.VENDOR_idx.Add(new stHdrOO4Oindex { szTableName = "VENDOR", siIdxId = 1, szName = "VENDOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            
            // Record size follows the same rule: the last lEndPos of 4442 plus two gives 4444.
            // siPrimaryIdx is 0 because the primary index is the only entry and therefore the
            // first.
            this.VENDOR_tab = new stHdrOO4Otbl
            {
                szTableName = "VENDOR",
                siNumCol = 20,
                lRecSize = 4444,
                lBufSize = 4482,
                pColumn = VENDOR_col,
                siNumIdx = this.VENDOR_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = VENDOR_idx
            };
        }
    }





    // VisitFee Table Class
    public class VISITFEE
    {
        public List<stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public stHdrOO4Otbl VISITFEE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return VISITFEE_tab;
        }

        public VISITFEE()
        {
            // Only three columns. ProdType is a one-character siType 96 field, so its lMaxLen is 2
            // and it spans 10 to 12.
            this.VISITFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            this.VISITFEE_idx = indexes;
            // Two-column key: lKeyLen adds lMaxLen plus two for each key column, (8 + 2) + (2 + 2)
            // = 14. siFldsInKey must equal the length of siColIdxId.
            this.VISITFEE_idx.Add(new stHdrOO4Oindex { szTableName = "VISITFEE", siIdxId = 1, szName = "VISITFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });
            
            // lRecSize is 22 + 2 = 24, and siNumCol 3 matches the column list.
            this.VISITFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "VISITFEE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = VISITFEE_col,
                siNumIdx = this.VISITFEE_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = VISITFEE_idx
            };
        }
    }





    /// VKBatch Table Class
    public class VKBATCH
    {
        public List<stHdrOO4Ocol> VKBATCH_col { get; set; }
        public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }
        public stHdrOO4Otbl VKBATCH_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return VKBATCH_tab;
        }
        public VKBATCH()
        {
            // MZ302CONTENT departs from the lPrec-plus-one pattern: siType 112 with lPrec 1 but
            // lMaxLen 484, spanning 433 to 917. Offsets after it still follow the plus-two rule,
            // so LoadAudit starts at 919.
            this.VKBATCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Batch", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 58, lEndPos = 65, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "BatchDate", siType = 12, lPrec = 1, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ClaimsTotal", siType = 2, lPrec = 0, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "InsPaymentRef", siType = 1, lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 12, szName = "PaymentDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "BatchErrCd1", siType = 96, lPrec = 4, lBegPos = 144, lEndPos = 149, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 14, szName = "BatchErrCd2", siType = 96, lPrec = 4, lBegPos = 151, lEndPos = 156, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 15, szName = "BatchErrCd3", siType = 96, lPrec = 4, lBegPos = 158, lEndPos = 163, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "PmtFileName", siType = 1, lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 18, szName = "MZ302CONTENT", siType = 112, lPrec = 1, lBegPos = 433, lEndPos = 917, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 19, szName = "LoadAudit", siType = 2, lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "ProcessAudit", siType = 2, lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            this.VKBATCH_idx = indexes;

            // Keys on the 16-byte Batch column, so lKeyLen is 16 + 2 = 18 rather than the 10 used
            // for 8-byte columns.
            this.VKBATCH_idx.Add(new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 1, szName = "VKBATCH_BATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 2 } });

            // Added second, so its list position is 1, which matches siPrimaryIdx below.
            this.VKBATCH_idx.Add(new stHdrOO4Oindex { szTableName = "VKBATCH", siIdxId = 2, szName = "VKBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            
            // lRecSize 939 is the last lEndPos of 937 plus two. siNumCol 20 is typed in by hand
            // and must track the column list.
            this.VKBATCH_tab = new stHdrOO4Otbl
            {
                szTableName = "VKBATCH",
                siNumCol = 20,
                lRecSize = 939,
                lBufSize = 1002,
                pColumn = VKBATCH_col,
                siNumIdx = this.VKBATCH_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = VKBATCH_idx
            };
        }
    }





    // VKClaim Table Class
    public class VKCLAIM
    {
        public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        public stHdrOO4Otbl VKCLAIM_tab { get; set; }

               
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLAIM_tab;
        }

        public VKCLAIM()
        {
            // Ten columns ending at 89. The three PatErrCd columns are four-character siType 96
            // fields of lMaxLen 5, laid out at 70, 77 and 84.
            this.VKCLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PatErrCd1", siType = 96, lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 9, szName = "PatErrCd2", siType = 96, lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "PatErrCd3", siType = 96, lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5 },
            };
            
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            this.VKCLAIM_idx = indexes;
            
            // Non-unique key on column 2, VKBatch. Because it is added first, it pushes the
            // primary index to list position 1.
            this.VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 1, szName = "VKCLAIM_BATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            this.VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 2, szName = "VKCLAIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Three-column key on Type, Id and InsNumber. Each is 8 bytes, so lKeyLen is 3 × (8 +
            // 2) = 30, and siFldsInKey 3 matches the array length.
            this.VKCLAIM_idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 3, szName = "VKCLAIM_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });
          
            // lRecSize 91 is 89 + 2. siNumIdx comes out as 3 from the count, and siPrimaryIdx 1
            // points at VKCLAIM_PRIMARY, the second entry.
            this.VKCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLAIM",
                siNumCol = 10,
                lRecSize = 91,
                lBufSize = 130,
                pColumn = VKCLAIM_col,
                siNumIdx = this.VKCLAIM_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = VKCLAIM_idx
            };
        }
    }




}
