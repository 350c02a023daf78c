/*
 * Defines five table layouts as literal column, index and table records that are built in memory
 * and never read from a database. Each class works the same way: its constructor fills a column
 * list, then an index list, then a table record that points at both lists and repeats their
 * counts, and GetTableDefn returns that record. The classes share no state, so each instance
 * carries its own copy of the definitions. Column offsets follow one rule in every table here: a
 * column spans lBegPos to lBegPos + lMaxLen, and the next column starts two bytes after that end.
 */
namespace DbUpgradeUtils.dbCheck713 {
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    
    /// <summary>
    /// Layout of the EOBCLMIT table, with 31 columns and two indexes, one of them over two columns.
    /// </summary>
    public class EOBCLMIT
    {
        
        // All column definitions
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }
        
        // All index definitions
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
        
        // Table definitions
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }
        
        /// <summary>
        /// Returns the record the constructor built, or whatever a caller later assigned through
        /// the public setter; the constructor always sets it, so a fresh instance never returns
        /// null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBCLMIT_tab;
        }
        
        public EOBCLMIT()
        {
            // Entries are in siColId order from 1 to 31 with no gaps, and offsets chain. For
            // example, ErrDesc has siType 1 and lPrec 255, so lMaxLen is 256 and it spans 70 to
            // 326; ServiceIdQual then begins at 328. The siType 2 columns here always take 8
            // bytes, whatever their lPrec is, so adding or widening a column means shifting every
            // later lBegPos and lEndPos.
            this.EOBCLMIT_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol() { siColId = 1, szName = "EOBClmIt", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 3, szName = "TrxType", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 4, szName = "OrigRecNo", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 5, szName = "EOBType", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 6, szName = "ProcessType", siType = 2, lPrec = 5L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 7, szName = "ErrCode", siType = 2, lPrec = 5L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 8, szName = "ErrDesc", siType = 1, lPrec = 255L, lBegPos = 70L, lEndPos = 326L, lMaxLen = 256L },
              new stHdrOO4Ocol() { siColId = 9, szName = "ServiceIdQual", siType = 1, lPrec = 2L, lBegPos = 328L, lEndPos = 331L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 10, szName = "ServiceId", siType = 1, lPrec = 48L, lBegPos = 333L, lEndPos = 382L, lMaxLen = 49L },
              new stHdrOO4Ocol() { siColId = 11, szName = "ProcMod", siType = 1, lPrec = 2L, lBegPos = 384L, lEndPos = 387L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 12, szName = "ProcMod2", siType = 1, lPrec = 2L, lBegPos = 389L, lEndPos = 392L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 13, szName = "ProcMod3", siType = 1, lPrec = 2L, lBegPos = 394L, lEndPos = 397L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 14, szName = "ProcMod4", siType = 1, lPrec = 2L, lBegPos = 399L, lEndPos = 402L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 15, szName = "LineItmChrgAmt", siType = 2, lPrec = 0L, lBegPos = 404L, lEndPos = 412L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 16, szName = "LineItmPmtAmt", siType = 2, lPrec = 0L, lBegPos = 414L, lEndPos = 422L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 17, szName = "NUBCRevCode", siType = 1, lPrec = 48L, lBegPos = 424L, lEndPos = 473L, lMaxLen = 49L },
              new stHdrOO4Ocol() { siColId = 18, szName = "UnitsSvcPaidCnt", siType = 2, lPrec = 5L, lBegPos = 475L, lEndPos = 483L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 19, szName = "ServiceIdQual2", siType = 1, lPrec = 2L, lBegPos = 485L, lEndPos = 488L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 20, szName = "ServiceId2", siType = 1, lPrec = 48L, lBegPos = 490L, lEndPos = 539L, lMaxLen = 49L },
              new stHdrOO4Ocol() { siColId = 21, szName = "Proc2Mod", siType = 1, lPrec = 2L, lBegPos = 541L, lEndPos = 544L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 22, szName = "Proc2Mod2", siType = 1, lPrec = 2L, lBegPos = 546L, lEndPos = 549L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 23, szName = "Proc2Mod3", siType = 1, lPrec = 2L, lBegPos = 551L, lEndPos = 554L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 24, szName = "Proc2Mod4", siType = 1, lPrec = 2L, lBegPos = 556L, lEndPos = 559L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 25, szName = "ProcDesc", siType = 1, lPrec = 80L, lBegPos = 561L, lEndPos = 642L, lMaxLen = 81L },
              new stHdrOO4Ocol() { siColId = 26, szName = "OrigUnitsSvcCnt", siType = 2, lPrec = 5L, lBegPos = 644L, lEndPos = 652L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 27, szName = "DateStart", siType = 12, lPrec = 1L, lBegPos = 654L, lEndPos = 662L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 28, szName = "DateEnd", siType = 12, lPrec = 1L, lBegPos = 664L, lEndPos = 672L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 29, szName = "LocationNum", siType = 1, lPrec = 50L, lBegPos = 674L, lEndPos = 725L, lMaxLen = 51L },
              new stHdrOO4Ocol() { siColId = 30, szName = "LineItemCtrl", siType = 1, lPrec = 50L, lBegPos = 727L, lEndPos = 778L, lMaxLen = 51L },
              new stHdrOO4Ocol() { siColId = 31, szName = "PolicyFormId", siType = 1, lPrec = 50L, lBegPos = 780L, lEndPos = 831L, lMaxLen = 51L }
            };
            // Indexes are listed with siIdxId in order. Their position in this list matters
            // because the table record names the primary index by position.
            List<stHdrOO4Oindex> td_idxs = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values rather than list positions, so 2 and 7 mean EOBClaim
            // and ErrCode. siFldsInKey must equal the array length, which is 2 here.
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBCLMIT", siIdxId = 1, szName = "EOBCLMIT_EOBCLAIM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] {
                        2,
                        7}});
            // This is the only index with siPrimary and siUnique set. It keys on column 1,
            // EOBClmIt, and sits at zero-based position 1 in td_idxs.
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBCLMIT", siIdxId = 2, szName = "EOBCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] {
                        1}});
            // The list must be stored before the table record is built on the next line, because
            // that record captures this list and EOBCLMIT_col as its pColumn and pIndex.
            this.EOBCLMIT_idx = td_idxs;
            // siNumCol 31 and siNumIdx 2 repeat the list counts by hand. lRecSize 833 is the last
            // lEndPos, 831, plus 2. siPrimaryIdx 1 is the position of EOBCLMIT_PRIMARY in td_idxs,
            // not its siIdxId of 2. Replacing a list later through its setter does not update the
            // list this record points to.
            this.EOBCLMIT_tab = new stHdrOO4Otbl { szTableName = "EOBCLMIT", siNumCol = 31, lRecSize = 833L, lBufSize = 946L, pColumn = this.EOBCLMIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EOBCLMIT_idx };
        }
    }
    
    /// <summary>
    /// Layout of the EOBFILE table, with five columns and only a primary index.
    /// </summary>
    public class EOBFILE
    {
        
        // All column definitions
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }
        
        // All index definitions
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }
        
        // Table definitions
        public stHdrOO4Otbl EOBFILE_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBFILE_tab;
        }
        
        public EOBFILE()
        {
            // The CONTENT column is the only siType 113 entry in these tables. Its lMaxLen of 484
            // still follows the offset rule: 278 + 484 = 762, and Audit begins at 764.
            this.EOBFILE_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol() { siColId = 1, szName = "EOBFile", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 2, szName = "EOBDate", siType = 12, lPrec = 1L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 3, szName = "FileName", siType = 1, lPrec = 255L, lBegPos = 20L, lEndPos = 276L, lMaxLen = 256L },
              new stHdrOO4Ocol() { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1L, lBegPos = 278L, lEndPos = 762L, lMaxLen = 484L },
              new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 764L, lEndPos = 772L, lMaxLen = 8L }
            };
            List<stHdrOO4Oindex> td_idxs = new List<stHdrOO4Oindex>();
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] {
                        1}});
            this.EOBFILE_idx = td_idxs;
            // The primary index is the only entry in the list, so siPrimaryIdx is 0. lRecSize 774
            // is the last lEndPos, 772, plus 2.
            this.EOBFILE_tab = new stHdrOO4Otbl { szTableName = "EOBFILE", siNumCol = 5, lRecSize = 774L, lBufSize = 786L, pColumn = this.EOBFILE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EOBFILE_idx };
        }
    }
    
    /// <summary>
    /// Layout of the EOBOPT table, with seven columns keyed on the first.
    /// </summary>
    public class EOBOPT
    {
        
        // All column definitions
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }
        
        // All index definitions
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }
        
        // Table definitions
        public stHdrOO4Otbl EOBOPT_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBOPT_tab;
        }
        
        public EOBOPT()
        {
            // For the siType 96 columns, lMaxLen is lPrec + 1. For example, PayeeIdCode has lPrec
            // 15 and lMaxLen 16, so it spans 0 to 16, and EDIPmtCode starts at 18.
            this.EOBOPT_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol() { siColId = 1, szName = "PayeeIdCode", siType = 96, lPrec = 15L, lBegPos = 0L, lEndPos = 16L, lMaxLen = 16L },
              new stHdrOO4Ocol() { siColId = 2, szName = "EDIPmtCode", siType = 96, lPrec = 6L, lBegPos = 18L, lEndPos = 25L, lMaxLen = 7L },
              new stHdrOO4Ocol() { siColId = 3, szName = "EDIEFTCode", siType = 96, lPrec = 6L, lBegPos = 27L, lEndPos = 34L, lMaxLen = 7L },
              new stHdrOO4Ocol() { siColId = 4, szName = "EDIUnderPayMode", siType = 2, lPrec = 5L, lBegPos = 36L, lEndPos = 44L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 5, szName = "EDIOverPayMode", siType = 2, lPrec = 5L, lBegPos = 46L, lEndPos = 54L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 6, szName = "DefaultDBAdjust", siType = 96, lPrec = 6L, lBegPos = 56L, lEndPos = 63L, lMaxLen = 7L },
              new stHdrOO4Ocol() { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6L, lBegPos = 65L, lEndPos = 72L, lMaxLen = 7L }
            };
            List<stHdrOO4Oindex> td_idxs = new List<stHdrOO4Oindex>();
            // This primary key uses lKeyLen 18, not the 10 seen on the other single-column keys,
            // so each index's key length is set on its own and not copied from elsewhere.
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18L, siColIdxId = new short[] {
                        1}});
            this.EOBOPT_idx = td_idxs;
            // lRecSize 74 is the last lEndPos, 72, plus 2. With one index, siPrimaryIdx is 0.
            this.EOBOPT_tab = new stHdrOO4Otbl { szTableName = "EOBOPT", siNumCol = 7, lRecSize = 74L, lBufSize = 98L, pColumn = this.EOBOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EOBOPT_idx };
        }
    }
    
    /// <summary>
    /// Layout of the EOBQTY table. Each row carries both an EOBClaim and an EOBClmIt column.
    /// </summary>
    public class EOBQTY
    {
        
        // All column definitions
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }
        
        // All index definitions
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }
        
        // Table definitions
        public stHdrOO4Otbl EOBQTY_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBQTY_tab;
        }
        
        public EOBQTY()
        {
            // Columns 2 and 3 repeat column names that EOBCLMIT also defines, but only the primary
            // index on column 1 is declared here.
            this.EOBQTY_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol() { siColId = 1, szName = "EOBQty", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2L, lBegPos = 30L, lEndPos = 33L, lMaxLen = 3L },
              new stHdrOO4Ocol() { siColId = 5, szName = "Quantity", siType = 2, lPrec = 0L, lBegPos = 35L, lEndPos = 43L, lMaxLen = 8L }
            };
            List<stHdrOO4Oindex> td_idxs = new List<stHdrOO4Oindex>();
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] {
                        1}});
            this.EOBQTY_idx = td_idxs;
            // lRecSize 45 is Quantity's lEndPos, 43, plus 2, and siNumCol 5 matches the five
            // entries.
            this.EOBQTY_tab = new stHdrOO4Otbl { szTableName = "EOBQTY", siNumCol = 5, lRecSize = 45L, lBufSize = 66L, pColumn = this.EOBQTY_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EOBQTY_idx };
        }
    }
    
    /// <summary>
    /// Layout of the EOBREM table, with three columns and two indexes.
    /// </summary>
    public class EOBREM
    {
        
        // All column definitions
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }
        
        // All index definitions
        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }
        
        // Table definitions
        public stHdrOO4Otbl EOBREM_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBREM_tab;
        }
        
        public EOBREM()
        {
            this.EOBREM_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol() { siColId = 1, szName = "EOBRem", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 2, szName = "EOBClmIt", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
              new stHdrOO4Ocol() { siColId = 3, szName = "RARemark", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L }
            };
            List<stHdrOO4Oindex> td_idxs = new List<stHdrOO4Oindex>();
            // This non-unique index on column 2, EOBClmIt, is listed first, which pushes the
            // primary index to position 1.
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_EOBCLMIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] {
                        2}});
            td_idxs.Add(new stHdrOO4Oindex() { szTableName = "EOBREM", siIdxId = 2, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] {
                        1}});
            this.EOBREM_idx = td_idxs;
            // siPrimaryIdx 1 follows from the index order above. lRecSize 29 is RARemark's
            // lEndPos, 27, plus 2.
            this.EOBREM_tab = new stHdrOO4Otbl { szTableName = "EOBREM", siNumCol = 3, lRecSize = 29L, lBufSize = 38L, pColumn = this.EOBREM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EOBREM_idx };
        }
    }
}
