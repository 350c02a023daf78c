/*
 * Describes five tables of the EOB database as fixed in-memory schema records. Each class builds
 * three things in its constructor: a column list, an index list, and a table header that points at
 * both. GetTableDefn then hands that header out. Every column takes a slot in a flat record,
 * starting two bytes after the previous slot ends, and the record size is the last end offset plus
 * two. Index key lengths follow the same rule, adding lMaxLen plus 2 for each key column, so any
 * schema edit has to keep offsets, counts and key lengths consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    // ****** Table [EOBCLMIT] | Database [EOB]
    public class EOBCLMIT
    {
        /// <summary>
        /// Columns are listed in siColId order, and index siColIdxId arrays refer to these ids.
        /// Renumbering or inserting a column therefore means updating every index that names it and
        /// shifting every later lBegPos and lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }    // Define list to hold columns.
        /// <summary>
        /// The table header's siPrimaryIdx points into this list by zero-based position, so the
        /// order of the Add calls below matters.
        /// </summary>
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }  // Define list to hold indexes.
        // Define the structure to hold table information.
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }

        // Use this method to refence the Table Definition.
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever EOBCLMIT_tab holds at the time of the call: the header built by the
            // constructor unless the public setter has replaced it. It never rebuilds the
            // definition.
            return EOBCLMIT_tab;
        }

        // Define the columns and indexes
        public EOBCLMIT()
        {
            // Populate columns
            EOBCLMIT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "EOBType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 6, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 7, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 8, szName = "ErrDesc", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 }
            ,new stHdrOO4Ocol { siColId = 9, szName = "ServiceIdQual", siType = 1, lPrec = 2, lBegPos = 328, lEndPos = 331, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 10, szName = "ServiceId", siType = 1, lPrec = 48, lBegPos = 333, lEndPos = 382, lMaxLen = 49 }
            ,new stHdrOO4Ocol { siColId = 11, szName = "ProcMod", siType = 1, lPrec = 2, lBegPos = 384, lEndPos = 387, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 12, szName = "ProcMod2", siType = 1, lPrec = 2, lBegPos = 389, lEndPos = 392, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 13, szName = "ProcMod3", siType = 1, lPrec = 2, lBegPos = 394, lEndPos = 397, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 14, szName = "ProcMod4", siType = 1, lPrec = 2, lBegPos = 399, lEndPos = 402, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 15, szName = "LineItmChrgAmt", siType = 2, lPrec = 0, lBegPos = 404, lEndPos = 412, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 16, szName = "LineItmPmtAmt", siType = 2, lPrec = 0, lBegPos = 414, lEndPos = 422, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 17, szName = "NUBCRevCode", siType = 1, lPrec = 48, lBegPos = 424, lEndPos = 473, lMaxLen = 49 }
            ,new stHdrOO4Ocol { siColId = 18, szName = "UnitsSvcPaidCnt", siType = 2, lPrec = 5, lBegPos = 475, lEndPos = 483, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 19, szName = "ServiceIdQual2", siType = 1, lPrec = 2, lBegPos = 485, lEndPos = 488, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 20, szName = "ServiceId2", siType = 1, lPrec = 48, lBegPos = 490, lEndPos = 539, lMaxLen = 49 }
            ,new stHdrOO4Ocol { siColId = 21, szName = "Proc2Mod", siType = 1, lPrec = 2, lBegPos = 541, lEndPos = 544, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 22, szName = "Proc2Mod2", siType = 1, lPrec = 2, lBegPos = 546, lEndPos = 549, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 23, szName = "Proc2Mod3", siType = 1, lPrec = 2, lBegPos = 551, lEndPos = 554, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 24, szName = "Proc2Mod4", siType = 1, lPrec = 2, lBegPos = 556, lEndPos = 559, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 25, szName = "ProcDesc", siType = 1, lPrec = 80, lBegPos = 561, lEndPos = 642, lMaxLen = 81 }
            ,new stHdrOO4Ocol { siColId = 26, szName = "OrigUnitsSvcCnt", siType = 2, lPrec = 5, lBegPos = 644, lEndPos = 652, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 27, szName = "DateStart", siType = 12, lPrec = 1, lBegPos = 654, lEndPos = 662, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 28, szName = "DateEnd", siType = 12, lPrec = 1, lBegPos = 664, lEndPos = 672, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 29, szName = "LocationNum", siType = 1, lPrec = 50, lBegPos = 674, lEndPos = 725, lMaxLen = 51 }
            ,new stHdrOO4Ocol { siColId = 30, szName = "LineItemCtrl", siType = 1, lPrec = 50, lBegPos = 727, lEndPos = 778, lMaxLen = 51 }
            ,new stHdrOO4Ocol { siColId = 31, szName = "PolicyFormId", siType = 1, lPrec = 50, lBegPos = 780, lEndPos = 831, lMaxLen = 51 }
            };

            // *** Populate indexes ***

            EOBCLMIT_idx = new List<stHdrOO4Oindex>();

            // Non-primary, non-unique index over siColId 2 (EOBClaim) and 7 (ErrCode). Its lKeyLen
            // of 20 is (8 + 2) + (8 + 2), one slot per key column, and siFldsInKey matches the two
            // array entries.
            EOBCLMIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBCLMIT",
                siIdxId = 1,
                szName = "EOBCLMIT_EOBCLAIM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 7 }
            });

            // The primary index is added second, which is why the header below sets siPrimaryIdx
            // to 1. Its single key column is 8 bytes plus the 2-byte gap, giving lKeyLen 10.
            EOBCLMIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBCLMIT",
                siIdxId = 2,
                szName = "EOBCLMIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the Table Structuire
            EOBCLMIT_tab = new stHdrOO4Otbl();
            // Matches the szTableName set on each index above.
            EOBCLMIT_tab.szTableName = "EOBCLMIT";
            // Equals the 31 entries in EOBCLMIT_col, from siColId 1 to 31.
            EOBCLMIT_tab.siNumCol = 31;
            // 833 is the last column's lEndPos of 831 plus the trailing 2-byte gap.
            EOBCLMIT_tab.lRecSize = 833;
            // Set as a literal alongside lRecSize and larger than it; it is not computed from the
            // column list here.
            EOBCLMIT_tab.lBufSize = 946;
            // These assignments take the lists built above, so they must stay after them; moved
            // earlier they would receive null.
            EOBCLMIT_tab.pColumn = EOBCLMIT_col;
            EOBCLMIT_tab.siNumIdx = 2;
            // Zero-based position of the primary index in EOBCLMIT_idx (its second entry, whose
            // siIdxId is 2), not the siIdxId itself.
            EOBCLMIT_tab.siPrimaryIdx = 1;
            EOBCLMIT_tab.pIndex = EOBCLMIT_idx;
        }// end Init
    }// end class

    // ****** Table [EOBFILE] | Database [EOB]
    public class EOBFILE
    {
        /// <summary>
        /// CONTENT breaks the text-length pattern: its lMaxLen of 484 is not lPrec + 1. Its offsets
        /// still follow the slot rule, since 278 + 484 = 762 and Audit starts at 764.
        /// </summary>
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }    // Define list to hold columns.
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }  // Define list to hold indexes.
        // Define the structure to hold table information.
        public stHdrOO4Otbl EOBFILE_tab { get; set; }

        // Use this method to refence the Table Definition.
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }

        // Define the columns and indexes
        public EOBFILE()
        {
            // Populate columns
            EOBFILE_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "EOBDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 764, lEndPos = 772, lMaxLen = 8 }
            };

            // *** Populate indexes ***

            EOBFILE_idx = new List<stHdrOO4Oindex>();

            // The primary index is the first entry here, so siPrimaryIdx below is 0.
            EOBFILE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBFILE",
                siIdxId = 1,
                szName = "EOBFILE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // A unique index with no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // an empty array, so code walking key columns gets nothing for it. The name is kept
            // exactly as written.
            EOBFILE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBFILE",
                siIdxId = 2,
                szName = "SYS_IL0000035055C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // Populate the Table Structuire
            EOBFILE_tab = new stHdrOO4Otbl();
            // The same name appears on both EOBFILE indexes.
            EOBFILE_tab.szTableName = "EOBFILE";
            EOBFILE_tab.siNumCol = 5;
            // 774 is Audit's lEndPos of 772 plus 2.
            EOBFILE_tab.lRecSize = 774;
            EOBFILE_tab.lBufSize = 786;
            EOBFILE_tab.pColumn = EOBFILE_col;
            // Counts both indexes, including the keyless one.
            EOBFILE_tab.siNumIdx = 2;
            EOBFILE_tab.siPrimaryIdx = 0;
            EOBFILE_tab.pIndex = EOBFILE_idx;
        }// end Init
    }// end class

    // ****** Table [EOBOPT] | Database [EOB]
    public class EOBOPT
    {
        /// <summary>
        /// Text columns here use siType 96, and as with siType 1, lMaxLen is lPrec + 1. For
        /// example, PayeeIdCode with lPrec 15 gets 16 bytes at offsets 0 to 16, and the next slot
        /// starts at 18.
        /// </summary>
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }    // Define list to hold columns.
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }  // Define list to hold indexes.
        // Define the structure to hold table information.
        public stHdrOO4Otbl EOBOPT_tab { get; set; }

        // Use this method to refence the Table Definition.
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }

        // Define the columns and indexes
        public EOBOPT()
        {
            // Populate columns
            EOBOPT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId = 1, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 18, lEndPos = 25, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 6, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 65, lEndPos = 72, lMaxLen = 7 }
            };

            // *** Populate indexes ***

            EOBOPT_idx = new List<stHdrOO4Oindex>();

            // Keyed on PayeeIdCode, a 16-byte column, so lKeyLen is 16 + 2 = 18 rather than the 10
            // used for the 8-byte numeric keys elsewhere.
            EOBOPT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBOPT",
                siIdxId = 1,
                szName = "EOBOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });

            // Populate the Table Structuire
            EOBOPT_tab = new stHdrOO4Otbl();
            EOBOPT_tab.szTableName = "EOBOPT";
            // Equals the seven entries in EOBOPT_col.
            EOBOPT_tab.siNumCol = 7;
            // 74 is DefaultCRAdjust's lEndPos of 72 plus 2.
            EOBOPT_tab.lRecSize = 74;
            EOBOPT_tab.lBufSize = 98;
            EOBOPT_tab.pColumn = EOBOPT_col;
            EOBOPT_tab.siNumIdx = 1;
            // Only one index exists, so the primary is at position 0.
            EOBOPT_tab.siPrimaryIdx = 0;
            EOBOPT_tab.pIndex = EOBOPT_idx;
        }// end Init
    }// end class

    // ****** Table [EOBQTY] | Database [EOB]
    public class EOBQTY
    {
        /// <summary>
        /// EOBClaim and EOBClmIt repeat the 8-byte numeric layout of the same-named columns in
        /// EOBCLMIT, but no index here covers them; only EOBQty is keyed.
        /// </summary>
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }    // Define list to hold columns.
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }  // Define list to hold indexes.
        // Define the structure to hold table information.
        public stHdrOO4Otbl EOBQTY_tab { get; set; }

        // Use this method to refence the Table Definition.
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }

        // Define the columns and indexes
        public EOBQTY()
        {
            // Populate columns
            EOBQTY_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBQty", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 }
            };

            // *** Populate indexes ***

            EOBQTY_idx = new List<stHdrOO4Oindex>();

            // Key on column 1 alone: one 8-byte slot plus 2 gives lKeyLen 10.
            EOBQTY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBQTY",
                siIdxId = 1,
                szName = "EOBQTY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the Table Structuire
            EOBQTY_tab = new stHdrOO4Otbl();
            EOBQTY_tab.szTableName = "EOBQTY";
            // Equals the five entries in EOBQTY_col.
            EOBQTY_tab.siNumCol = 5;
            // 45 is Quantity's lEndPos of 43 plus 2. Quantity has lPrec 0 yet still takes an
            // 8-byte slot like the other siType 2 columns.
            EOBQTY_tab.lRecSize = 45;
            EOBQTY_tab.lBufSize = 66;
            EOBQTY_tab.pColumn = EOBQTY_col;
            EOBQTY_tab.siNumIdx = 1;
            // Single index, so position 0.
            EOBQTY_tab.siPrimaryIdx = 0;
            EOBQTY_tab.pIndex = EOBQTY_idx;
        }// end Init
    }// end class

    // ****** Table [EOBREM] | Database [EOB]
    public class EOBREM
    {
        /// <summary>
        /// The smallest table: two 8-byte numeric slots (0 to 8 and 10 to 18) and one siType 96
        /// column of 7 bytes (lPrec 6 + 1) at 20 to 27.
        /// </summary>
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }    // Define list to hold columns.
        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }  // Define list to hold indexes.
        // Define the structure to hold table information.
        public stHdrOO4Otbl EOBREM_tab { get; set; }

        // Use this method to refence the Table Definition.
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }

        // Define the columns and indexes
        public EOBREM()
        {
            // Populate columns
            EOBREM_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBRem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
            };

            // *** Populate indexes ***

            EOBREM_idx = new List<stHdrOO4Oindex>();

            // The primary key is EOBRem alone; EOBClmIt has no index in this table.
            EOBREM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBREM",
                siIdxId = 1,
                szName = "EOBREM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the Table Structuire
            EOBREM_tab = new stHdrOO4Otbl();
            EOBREM_tab.szTableName = "EOBREM";
            // Equals the three entries in EOBREM_col.
            EOBREM_tab.siNumCol = 3;
            // 29 is RARemark's lEndPos of 27 plus 2.
            EOBREM_tab.lRecSize = 29;
            EOBREM_tab.lBufSize = 38;
            EOBREM_tab.pColumn = EOBREM_col;
            EOBREM_tab.siNumIdx = 1;
            // Single index, so the primary is at position 0.
            EOBREM_tab.siPrimaryIdx = 0;
            EOBREM_tab.pIndex = EOBREM_idx;
        }// end Init
    }// end class

}// Namespace
