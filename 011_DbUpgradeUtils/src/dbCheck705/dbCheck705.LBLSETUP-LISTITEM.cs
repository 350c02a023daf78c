/*
 * Declares fixed definitions for seven tables as hard-coded data, and nothing here reads a
 * database. Each class builds, in its constructor, a list of column entries, then a list of index
 * entries, then a table entry that points at both. Callers construct a class and read the result
 * through GetTableDefn or the three public properties. Column positions follow one rule
 * throughout: lEndPos is lBegPos plus lMaxLen, the next column starts two positions after that
 * end, and lRecSize is the last lEndPos plus 2. Counts such as siNumCol and siNumIdx are literals
 * that must be kept equal to the list lengths by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Builds the LBLSETUP table definition: 18 columns and a single-column primary index on
    /// LBLSETUP_AutoDec. Every column takes 8 positions except LBLSETUP_Description, which takes
    /// 51. The pattern of three properties, an accessor and a constructor repeats in every class
    /// below.
    /// </summary>
    public class LBLSETUP
    {
        /// <summary>
        /// Column entries in siColId order 1 to 18. Their lBegPos values rise strictly, so list
        /// order is also record order.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; }
        /// <summary>
        /// Table entry that ties the two lists together. It stays null until the constructor's last
        /// statement runs.
        /// </summary>
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }

        /// <summary>
        /// Returns whatever LBLSETUP_tab holds at call time. A caller that has replaced the
        /// settable property gets the replacement, not the constructor's entry.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LBLSETUP_tab;
        }

        public LBLSETUP()
        {
            // Worked layout: LBLSETUP_AutoDec spans 0 to 0 + 8 = 8, so LBLSETUP_Description starts
            // at 10 and ends at 10 + 51 = 61, and LBLSETUP_Flags starts at 63. Inserting or
            // widening a column means shifting every later lBegPos and lEndPos, and lRecSize as
            // well.
            LBLSETUP_col = new List<stHdrOO4Ocol>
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

            LBLSETUP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is a literal here and is not computed from the column entries. For this key
            // the column has lPrec 10 and lMaxLen 8, and lKeyLen is 10.
            LBLSETUP_idx.Add(new stHdrOO4Oindex { szTableName = "LBLSETUP", siIdxId = 1, szName = "LBLSETUP_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Built last because it takes the two lists assigned above; moving this line first
            // would hand it null lists. lRecSize 223 is the last lEndPos, 221, plus 2. siNumCol 18
            // and siNumIdx 1 match the list lengths. siPrimaryIdx 0 is the primary index's
            // position in LBLSETUP_idx, even though that index has siIdxId 1. lBufSize is a
            // separate literal.
            LBLSETUP_tab = new stHdrOO4Otbl { szTableName = "LBLSETUP", siNumCol = 18, lRecSize = 223, lBufSize = 322, pColumn = LBLSETUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBLSETUP_idx };
        }
    }
    /// <summary>
    /// LBPAYER table definition: 28 columns and a primary index on the LBPayer column. Unlike
    /// LBLSETUP, its column names carry no table prefix, so Description also appears in LCSTATUS
    /// and LISTITEM.
    /// </summary>
    public class LBPAYER
    {
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; }
        public List<stHdrOO4Oindex> LBPAYER_idx { get; set; }
        public stHdrOO4Otbl LBPAYER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LBPAYER_tab;
        }

        public LBPAYER()
        {
            // Entries with siType 96 or 1 have lMaxLen one more than lPrec (6 to 7, 50 to 51, 255
            // to 256, 1 to 2). Entries with siType 2 take 8 positions whatever their lPrec.
            // DefaultFolder is the widest: 90 + 256 = 346, so FieldDelimeter begins at 348.
            LBPAYER_col = new List<stHdrOO4Ocol>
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

            LBPAYER_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 differs from the key column's lMaxLen of 7 and lPrec of 6, so a key length
            // cannot be copied from the column entry when editing.
            LBPAYER_idx.Add(new stHdrOO4Oindex { szTableName = "LBPAYER", siIdxId = 1, szName = "LBPAYER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 556 is AmountFormat's lEndPos, 554, plus 2. siNumCol 28 matches the column
            // list.
            LBPAYER_tab = new stHdrOO4Otbl { szTableName = "LBPAYER", siNumCol = 28, lRecSize = 556, lBufSize = 682, pColumn = LBPAYER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBPAYER_idx };
        }
    }
    /// <summary>
    /// LCSTATUS is the smallest definition here: a Code key, a 31-position Description and an
    /// 8-position Inactive. They are laid out at 0 to 7, 9 to 40 and 42 to 50, which gives lRecSize
    /// 52.
    /// </summary>
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LCSTATUS_tab;
        }

        public LCSTATUS()
        {
            LCSTATUS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            LCSTATUS_idx = new List<stHdrOO4Oindex>();
            // Same key shape as LBPAYER: one column with lPrec 6 and lKeyLen 9.
            LCSTATUS_idx.Add(new stHdrOO4Oindex { szTableName = "LCSTATUS", siIdxId = 1, szName = "LCSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            LCSTATUS_tab = new stHdrOO4Otbl { szTableName = "LCSTATUS", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = LCSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LCSTATUS_idx };
        }
    }
    /// <summary>
    /// LETTERS table definition, the only one here with more than one index. It has a unique
    /// primary index on LETTERS_AutoDec, a non-unique index on LETTERS_Type, and a third entry with
    /// no key columns.
    /// </summary>
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LETTERS_tab;
        }

        public LETTERS()
        {
            // LETTERS_DATA has siType 113 and lPrec 1 yet reserves 484 positions, from 83 to 567.
            // Its lMaxLen does not follow the lPrec-plus-one pattern of the siType 96 and 1
            // columns, so it must be taken as given.
            LETTERS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LETTERS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LETTERS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LETTERS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "LETTERS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LETTERS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 }
            };

            LETTERS_idx = new List<stHdrOO4Oindex>();
            LETTERS_idx.Add(new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 1, szName = "LETTERS_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Secondary index with siPrimary 0 and siUnique 0 over column 2, LETTERS_Type. Its
            // lKeyLen of 10 equals that column's lPrec.
            LETTERS_idx.Add(new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 2, szName = "LETTERS_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // This entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so any loop
            // over its key columns runs zero times. It still counts toward siNumIdx 3.
            LETTERS_idx.Add(new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 3, szName = "SYS_IL0000035252C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            // siPrimaryIdx stays 0 because the primary index is still the first of the three
            // entries; reordering LETTERS_idx would make that value point at another index.
            // lRecSize 569 is 567 plus 2.
            LETTERS_tab = new stHdrOO4Otbl { szTableName = "LETTERS", siNumCol = 5, lRecSize = 569, lBufSize = 590, pColumn = LETTERS_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = LETTERS_idx };
        }
    }
    /// <summary>
    /// LINKACC table definition: three 8-position columns with a composite primary key on LinkDef
    /// and SLevel.
    /// </summary>
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LINKACC_tab;
        }

        public LINKACC()
        {
            LINKACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            LINKACC_idx = new List<stHdrOO4Oindex>();
            // Two key columns, so siFldsInKey is 2 and siColIdxId lists 1 then 2. lKeyLen 20 is
            // twice the 10 used for single lPrec-10 keys elsewhere in this file.
            LINKACC_idx.Add(new stHdrOO4Oindex { szTableName = "LINKACC", siIdxId = 1, szName = "LINKACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 30 is Access's lEndPos, 28, plus 2. siNumCol 3 matches the three entries.
            LINKACC_tab = new stHdrOO4Otbl { szTableName = "LINKACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = LINKACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKACC_idx };
        }
    }
    /// <summary>
    /// LINKDEF table definition, keyed on LinkDef, the same column name that leads LINKACC's
    /// composite key.
    /// </summary>
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LINKDEF_tab;
        }

        public LINKDEF()
        {
            // Execute dominates the record: lPrec 4000 gives lMaxLen 4001, spanning 63 to 4064.
            // Order therefore starts at 4066 and ends at 4074, and lRecSize becomes 4076.
            LINKDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Execute", siType = 1, lPrec = 4000, lBegPos = 63, lEndPos = 4064, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 4066, lEndPos = 4074, lMaxLen = 8 }
            };

            LINKDEF_idx = new List<stHdrOO4Oindex>();
            LINKDEF_idx.Add(new stHdrOO4Oindex { szTableName = "LINKDEF", siIdxId = 1, szName = "LINKDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            LINKDEF_tab = new stHdrOO4Otbl { szTableName = "LINKDEF", siNumCol = 4, lRecSize = 4076, lBufSize = 4082, pColumn = LINKDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKDEF_idx };
        }
    }
    /// <summary>
    /// LISTITEM table definition. Its primary key spans three columns in an order different from
    /// their column order.
    /// </summary>
    public class LISTITEM
    {
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        public stHdrOO4Otbl LISTITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LISTITEM_tab;
        }

        public LISTITEM()
        {
            // RefCode runs from 92 to 92 + 11 = 103 and ends the record, giving lRecSize 105. The
            // three lPrec-5 and lPrec-10 columns between Description and RefCode each take 8
            // positions.
            LISTITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11 }
            };

            LISTITEM_idx = new List<stHdrOO4Oindex>();
            // Read against siColId, siColIdxId {1, 4, 2} is ListCode, Type, then Description, so
            // key order comes from this array, not from the column list. siFldsInKey 3 matches its
            // length, and lKeyLen 72 is a literal.
            LISTITEM_idx.Add(new stHdrOO4Oindex { szTableName = "LISTITEM", siIdxId = 1, szName = "LISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 72, siColIdxId = new short[] { 1, 4, 2 } });

            // siNumCol 6 and siNumIdx 1 must be raised by hand if columns or indexes are added to
            // the lists above. siPrimaryIdx 0 relies on the primary index staying first.
            LISTITEM_tab = new stHdrOO4Otbl { szTableName = "LISTITEM", siNumCol = 6, lRecSize = 105, lBufSize = 130, pColumn = LISTITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LISTITEM_idx };
        }
    }
}
