/*
 * Builds fixed, in-memory layout descriptions for seven tables, one class per table, as
 * stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl values. Each constructor fills a column list, then
 * an index list, then a table header that takes both lists along with counts and sizes typed in as
 * literals. GetTableDefn hands that header back. Nothing here is computed, so the literals must
 * agree with each other: each column begins two bytes after the previous one ends, the record size
 * is the last end position plus two, and key lengths add two per key column. The classes share no
 * state.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// * 7.0.9
    /// * LANGCD
    /// </summary>
    public class LANGCD
    {
        /// <summary>
        /// Column layouts in siColId order. Each entry's offsets follow on from the entry before,
        /// so inserting or widening a column means shifting every later lBegPos and lEndPos and the
        /// header's lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        /// <summary>
        /// Index definitions. Their siColIdxId arrays name columns by their 1-based siColId, not by
        /// list position.
        /// </summary>
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; }
        /// <summary>
        /// Table header, built last in the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl LANGCD_tab { get; set; }
        /// <summary>
        /// Returns LANGCD_tab as set in the constructor. Assigning a new list to LANGCD_col or
        /// LANGCD_idx later does not change the pColumn or pIndex the header was given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LANGCD_tab; }
        /// <summary>
        /// Order matters here: the column and index lists must exist before the header initializer
        /// reads them, or pColumn and pIndex would be set to null.
        /// </summary>
        public LANGCD()
        {
            #region LANGCD columns
            // In every entry lMaxLen equals lEndPos minus lBegPos, and the next column starts at
            // lEndPos + 2. For example, LangCd spans 0 to 7 (lMaxLen 7), so Description starts at
            // 9. Entries with siType 96 or 1 have lMaxLen one more than lPrec (6 gives 7, 30 gives
            // 31), while siType 2 entries take 8 bytes whatever their lPrec.
            LANGCD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LangCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "ISOCode", siType = 96, lPrec = 3, lBegPos = 42, lEndPos = 46, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsDeclined", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Default", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
            };
            #endregion

            #region LANGCD indexes
            LANGCD_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the key column's lMaxLen 7 plus 2, the same two-byte step used between
            // columns.
            LANGCD_idx.Add(new stHdrOO4Oindex { szTableName = "LANGCD", siIdxId = 1, szName = "LANGCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 } });
            #endregion

            // lRecSize 78 is Inactive's lEndPos 76 plus 2. siNumCol 6 and siNumIdx 1 repeat the
            // list counts rather than being read from the lists, so they must be edited whenever
            // the lists change. siPrimaryIdx 0 lines up with the first pIndex entry, the one
            // flagged siPrimary = 1.
            LANGCD_tab = new stHdrOO4Otbl
            {
                szTableName = "LANGCD",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 98,
                pColumn = LANGCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LANGCD_idx
            };
        }
    }

    /// <summary>
    /// LBLSETUP
    /// </summary>
    public class LBLSETUP
    {
        /// <summary>
        /// Eighteen columns. Only the description is siType 96; every other column is siType 2 with
        /// lMaxLen 8.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; }
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }
        /// <summary>
        /// Returns LBLSETUP_tab as set in the constructor, unless that property has been reassigned
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LBLSETUP_tab; }
        public LBLSETUP()
        {
            #region LBLSETUP columns
            // Description (lPrec 50, lMaxLen 51) spans 10 to 61, which puts Flags at 63. After
            // that every column is 8 bytes plus the 2-byte gap, so each begins 10 after the one
            // before, ending with Landscape at 213 to 221.
            LBLSETUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LBLSETUP_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LBLSETUP_Description", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "LBLSETUP_Flags", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LBLSETUP_TopMgn", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LBLSETUP_BtmMgn", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "LBLSETUP_LftMgn", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "LBLSETUP_RghtMgn", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "LBLSETUP_HrzMgn", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "LBLSETUP_VerMgn", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "LBLSETUP_Width", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "LBLSETUP_Height", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "LBLSETUP_Row", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "LBLSETUP_Col", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "LBLSETUP_TopInnerMgn", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "LBLSETUP_BtmInnerMgn", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "LBLSETUP_LftInnerMgn", siType = 2, lPrec = 5, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "LBLSETUP_RghtInnerMgn", siType = 2, lPrec = 5, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "LBLSETUP_Landscape", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 }
            };
            #endregion

            #region LBLSETUP indexes
            LBLSETUP_idx = new List<stHdrOO4Oindex>();
            // Keyed on LBLSETUP_AutoDec; lKeyLen 10 is its lMaxLen 8 plus 2.
            LBLSETUP_idx.Add(new stHdrOO4Oindex { szTableName = "LBLSETUP", siIdxId = 1, szName = "LBLSETUP_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            #endregion

            // lRecSize 223 is Landscape's lEndPos 221 plus 2. lBufSize is a separate literal; in
            // every table here it is larger than lRecSize.
            LBLSETUP_tab = new stHdrOO4Otbl
            {
                szTableName = "LBLSETUP",
                siNumCol = 18,
                lRecSize = 223,
                lBufSize = 322,
                pColumn = LBLSETUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LBLSETUP_idx
            };
        }
    }

    /// <summary>
    /// * 7.0.9
    /// * LBPAYER
    /// </summary>
    public class LBPAYER
    {
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; }
        public List<stHdrOO4Oindex> LBPAYER_idx { get; set; }
        public stHdrOO4Otbl LBPAYER_tab { get; set; }
        /// <summary>
        /// Callers get only the header; the column and index lists reach them through its pColumn
        /// and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LBPAYER_tab; }
        public LBPAYER()
        {
            #region LBPAYER columns
            // DefaultFolder (lPrec 255, lMaxLen 256) spans 90 to 346, so FieldDelimeter begins at
            // 348. The one-character columns DelimeterChar and DateDelimeterChar take lMaxLen 2
            // each; for example, DelimeterChar spans 358 to 360.
            LBPAYER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LBPayer", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Payment", siType = 96, lPrec = 6, lBegPos = 71, lEndPos = 78, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "DefaultFolder", siType = 1, lPrec = 255, lBegPos = 90, lEndPos = 346, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "FieldDelimeter", siType = 2, lPrec = 5, lBegPos = 348, lEndPos = 356, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "DelimeterChar", siType = 96, lPrec = 1, lBegPos = 358, lEndPos = 360, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 9, szName = "HasHeader", siType = 2, lPrec = 5, lBegPos = 362, lEndPos = 370, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "HeaderRows", siType = 2, lPrec = 5, lBegPos = 372, lEndPos = 380, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "HeadDateRow", siType = 2, lPrec = 5, lBegPos = 382, lEndPos = 390, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "HeadDateCol", siType = 2, lPrec = 5, lBegPos = 392, lEndPos = 400, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "HeadTotalRow", siType = 2, lPrec = 5, lBegPos = 402, lEndPos = 410, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "HeadTotalCol", siType = 2, lPrec = 5, lBegPos = 412, lEndPos = 420, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "HeadTraceRow", siType = 2, lPrec = 5, lBegPos = 422, lEndPos = 430, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "HeadTraceCol", siType = 2, lPrec = 5, lBegPos = 432, lEndPos = 440, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "HeadAcctNoRow", siType = 2, lPrec = 5, lBegPos = 442, lEndPos = 450, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "HeadAcctNoCol", siType = 2, lPrec = 5, lBegPos = 452, lEndPos = 460, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "PatientCol", siType = 2, lPrec = 5, lBegPos = 462, lEndPos = 470, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "DateCol", siType = 2, lPrec = 5, lBegPos = 472, lEndPos = 480, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "AmountCol", siType = 2, lPrec = 5, lBegPos = 482, lEndPos = 490, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "PmtCodeCol", siType = 2, lPrec = 5, lBegPos = 492, lEndPos = 500, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "DescriptionCol", siType = 2, lPrec = 5, lBegPos = 502, lEndPos = 510, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "ReferenceCol", siType = 2, lPrec = 5, lBegPos = 512, lEndPos = 520, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "DateFormat", siType = 2, lPrec = 5, lBegPos = 522, lEndPos = 530, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName = "DateDelimeter", siType = 2, lPrec = 5, lBegPos = 532, lEndPos = 540, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "DateDelimeterChar", siType = 96, lPrec = 1, lBegPos = 542, lEndPos = 544, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 28, szName = "AmountFormat", siType = 2, lPrec = 5, lBegPos = 546, lEndPos = 554, lMaxLen = 8 }
            };
            #endregion

            #region LBPAYER indexes
            LBPAYER_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 comes from the LBPayer column's lMaxLen 7 plus 2.
            LBPAYER_idx.Add(new stHdrOO4Oindex { szTableName = "LBPAYER", siIdxId = 1, szName = "LBPAYER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 } });
            #endregion

            // siNumCol 28 must match the 28 column entries above. lRecSize 556 is AmountFormat's
            // lEndPos 554 plus 2.
            LBPAYER_tab = new stHdrOO4Otbl
            {
                szTableName = "LBPAYER",
                siNumCol = 28,
                lRecSize = 556,
                lBufSize = 682,
                pColumn = LBPAYER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LBPAYER_idx
            };
        }
    }

    /// <summary>
    /// * 7.0.9
    /// * LCSTATUS
    /// </summary>
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LCSTATUS_tab; }
        public LCSTATUS()
        {
            #region LCSTATUS columns
            // Same layout rule as LANGCD: Code spans 0 to 7, Description 9 to 40 and Inactive 42
            // to 50.
            LCSTATUS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            #endregion

            #region LCSTATUS indexes
            LCSTATUS_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen 7 plus 2.
            LCSTATUS_idx.Add(new stHdrOO4Oindex { szTableName = "LCSTATUS", siIdxId = 1, szName = "LCSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 } });
            #endregion

            // lRecSize 52 is Inactive's lEndPos 50 plus 2.
            LCSTATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "LCSTATUS",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = LCSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LCSTATUS_idx
            };
        }
    }

    /// <summary>
    /// * 7.0.9
    /// * LETTERS
    /// </summary>
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LETTERS_tab; }
        public LETTERS()
        {
            #region LETTERS columns
            // LETTERS_DATA is the only siType 113 column in this file. Its size is not lPrec + 1
            // as for the text columns: lPrec is 1 but lMaxLen is 484, spanning 83 to 567.
            LETTERS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LETTERS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LETTERS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LETTERS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "LETTERS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LETTERS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 }
            };
            #endregion

            #region LETTERS indexes
            LETTERS_idx = new List<stHdrOO4Oindex>();
            // The primary key is LETTERS_AutoDec; lKeyLen 10 is its 8 bytes plus 2.
            LETTERS_idx.Add(new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 1, szName = "LETTERS_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            // This is a second index, on LETTERS_Type (siColId 2), with siPrimary and siUnique
            // both 0. Its lKeyLen 10 follows the same rule: 8 bytes plus 2.
            LETTERS_idx.Add(new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 2, szName = "LETTERS_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 2 } });
            #endregion

            // siNumIdx 2 counts both index entries. siPrimaryIdx 0 still selects
            // LETTERS_PrimaryIndex, the first entry in the list.
            LETTERS_tab = new stHdrOO4Otbl
            {
                szTableName = "LETTERS",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = LETTERS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = LETTERS_idx
            };
        }
    }

    /// <summary>
    /// * 7.0.9
    /// * LINKACC
    /// </summary>
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LINKACC_tab; }
        public LINKACC()
        {
            #region LINKACC columns
            // All three columns are siType 2 with lMaxLen 8, so they start at 0, 10 and 20.
            LINKACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            #endregion

            #region LINKACC indexes
            LINKACC_idx = new List<stHdrOO4Oindex>();
            // This is a composite key over siColId 1 and 2 (LinkDef, SLevel). siFldsInKey 2
            // matches the array length, and lKeyLen 20 is 8 + 2 for each of the two columns.
            LINKACC_idx.Add(new stHdrOO4Oindex { szTableName = "LINKACC", siIdxId = 1, szName = "LINKACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[2] { 1, 2 } });
            #endregion

            // lRecSize 30 is Access's lEndPos 28 plus 2.
            LINKACC_tab = new stHdrOO4Otbl
            {
                szTableName = "LINKACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = LINKACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LINKACC_idx
            };
        }
    }

    /// <summary>
    /// * 7.0.9
    /// * LINKDEF
    /// </summary>
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LINKDEF_tab; }
        public LINKDEF()
        {
            #region LINKDEF columns
            // Execute is the wide column: lPrec 4000 gives lMaxLen 4001 over 63 to 4064. That
            // moves Order to 4066 and makes this the largest record in the file.
            LINKDEF_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Execute", siType = 1, lPrec = 4000, lBegPos = 63, lEndPos = 4064, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 4066, lEndPos = 4074, lMaxLen = 8 }
            };
            #endregion

            #region LINKDEF indexes
            LINKDEF_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the LinkDef column's 8 bytes plus 2.
            LINKDEF_idx.Add(new stHdrOO4Oindex { szTableName = "LINKDEF", siIdxId = 1, szName = "LINKDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            #endregion

            // lRecSize 4076 is Order's lEndPos 4074 plus 2. Resizing Execute means recomputing
            // Order's offsets and this size together.
            LINKDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "LINKDEF",
                siNumCol = 4,
                lRecSize = 4076,
                lBufSize = 4082,
                pColumn = LINKDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LINKDEF_idx
            };
        }
    }
}
