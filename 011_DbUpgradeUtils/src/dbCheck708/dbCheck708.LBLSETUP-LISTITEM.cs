/*
 * Builds fixed schema descriptions for seven tables, one class per table, with every offset,
 * length and count written as a literal rather than read or computed. Each constructor fills a
 * list of column descriptors, then a list of index descriptors, and last a table descriptor that
 * is assigned both lists; GetTableDefn returns that table descriptor. The classes share no state,
 * so each instance carries its own copies of the lists. Hand-written counts such as siNumCol and
 * siNumIdx have to be kept in step with the lists whenever a column or index is added or removed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Layout of the LBLSETUP table: 18 columns and a single primary index on the first column. An
    /// instance holds no rows, only the description.
    /// </summary>
    public class LBLSETUP
    {
        /// <summary>
        /// Column descriptors in siColId order; ids run 1 to 18 with no gaps, and index entries
        /// refer to columns by these ids rather than by list position.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; }
        /// <summary>
        /// Set by the constructor from the two lists above, so it can only be built after they
        /// exist.
        /// </summary>
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }
        /// <summary>
        /// Returns whatever LBLSETUP_tab currently holds; because the property has a public setter,
        /// a caller may have replaced the constructor's descriptor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LBLSETUP_tab; }

        public LBLSETUP()
        {
            // Every column in this file follows one layout rule: lEndPos minus lBegPos equals
            // lMaxLen, and each column begins two bytes after the previous one ends. For example,
            // LBLSETUP_AutoDec spans 0 to 8, so LBLSETUP_Description starts at 10 and, with
            // lMaxLen 51, ends at 61. Columns with siType 2 take 8 bytes whether lPrec is 10 or 5.
            // Character columns of siType 96 or 1 have lMaxLen one more than lPrec, as with 50 and
            // 51 here.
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

            // The brace block that follows only scopes the local stIndex to the one index it
            // builds, so tables with several indexes can repeat the same block.
            var LBLSETUP_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LBLSETUP";
                stIndex.siIdxId = 1;
                stIndex.szName = "LBLSETUP_PrimaryIndex";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 1;
                // Equals the lPrec of 10 on the single key column, LBLSETUP_AutoDec.
                stIndex.lKeyLen = 10;
                // Holds siColId values, so 1 names LBLSETUP_AutoDec, not the second list entry.
                stIndex.siColIdxId = new short[] { 1 };
                LBLSETUP_idx1.Add(stIndex);
            }
            LBLSETUP_idx = LBLSETUP_idx1;

            // Built last because pColumn and pIndex are assigned from the properties set above;
            // moving this earlier would store null lists. lRecSize 223 is the last column's
            // lEndPos of 221 plus 2. siPrimaryIdx 0 is the list position of the primary index,
            // whose siIdxId is 1. lBufSize 322 is a separate literal that is not derived from the
            // columns here.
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
    /// Layout of the LBPAYER table: 28 columns keyed by the 7-byte first column.
    /// </summary>
    public class LBPAYER
    {
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; }
        public List<stHdrOO4Oindex> LBPAYER_idx { get; set; }
        public stHdrOO4Otbl LBPAYER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LBPAYER_tab; }

        public LBPAYER()
        {
            // siType 96, 1 and 2 columns are mixed, but the offsets follow the same rule. For
            // example, Description spans 9 to 60, so Bank starts at 62. DefaultFolder, with lPrec
            // 255, takes 256 bytes from 90 to 346. Single-character columns such as DelimeterChar
            // and DateDelimeterChar have lPrec 1 and take 2 bytes.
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

            var LBPAYER_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LBPAYER";
                stIndex.siIdxId = 1;
                stIndex.szName = "LBPAYER_PRIMARY";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 1;
                // The value 9 is larger than the key column's lMaxLen of 7. It is stored as given
                // rather than computed, so changing LBPayer's width leaves it unchanged.
                stIndex.lKeyLen = 9;
                stIndex.siColIdxId = new short[] { 1 };
                LBPAYER_idx1.Add(stIndex);
            }
            LBPAYER_idx = LBPAYER_idx1;

            // lRecSize 556 is the last lEndPos of 554 plus 2, and siNumCol 28 matches the column
            // list. lBufSize 682 is an independent literal.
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
    /// Layout of the LCSTATUS table: a 7-byte code, a 31-byte description and one numeric column.
    /// </summary>
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LCSTATUS_tab; }

        public LCSTATUS()
        {
            LCSTATUS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            var LCSTATUS_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LCSTATUS";
                stIndex.siIdxId = 1;
                stIndex.szName = "LCSTATUS_PRIMARY";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 1;
                // Same key length as LBPAYER, whose key is also a siType 96 column with lPrec 6.
                stIndex.lKeyLen = 9;
                stIndex.siColIdxId = new short[] { 1 };
                LCSTATUS_idx1.Add(stIndex);
            }
            LCSTATUS_idx = LCSTATUS_idx1;

            // Worked layout: Code spans 0 to 7, Description spans 9 to 40 and Inactive spans 42 to
            // 50, which gives lRecSize 52.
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
    /// Layout of the LETTERS table: five columns and three indexes, the only class in this file
    /// with more than one index.
    /// </summary>
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LETTERS_tab; }

        public LETTERS()
        {
            // LETTERS_DATA has siType 113 and lPrec 1 but takes 484 bytes, from 83 to 567. Its
            // lMaxLen does not follow the lPrec-plus-one pattern of the character columns, yet the
            // offset rule still holds.
            LETTERS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LETTERS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LETTERS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LETTERS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "LETTERS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LETTERS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 }
            };

            // Three blocks append indexes in siIdxId order 1, 2 and 3. The primary index must stay
            // first because the table's siPrimaryIdx of 0 points at list position 0.
            var LETTERS_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LETTERS";
                stIndex.siIdxId = 1;
                stIndex.szName = "LETTERS_PrimaryIndex";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 1;
                stIndex.lKeyLen = 10;
                stIndex.siColIdxId = new short[] { 1 };
                LETTERS_idx1.Add(stIndex);
            }
            {
                // This second index is non-unique on LETTERS_Type (siColId 2), so the description
                // allows many rows with the same type value.
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LETTERS";
                stIndex.siIdxId = 2;
                stIndex.szName = "LETTERS_Type";
                stIndex.siPrimary = 0;
                stIndex.siUnique = 0;
                stIndex.siFldsInKey = 1;
                stIndex.lKeyLen = 10;
                stIndex.siColIdxId = new short[] { 2 };
                LETTERS_idx1.Add(stIndex);
            }
            {
                // This third index has no key columns: siFldsInKey and lKeyLen are 0 and
                // siColIdxId is empty, yet it is marked unique. Its name is kept exactly as
                // written. Code that walks siColIdxId gets zero entries for this index.
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LETTERS";
                stIndex.siIdxId = 3;
                stIndex.szName = "SYS_IL0000035252C00005$$";
                stIndex.siPrimary = 0;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 0;
                stIndex.lKeyLen = 0;
                stIndex.siColIdxId = new short[] { };
                LETTERS_idx1.Add(stIndex);
            }
            LETTERS_idx = LETTERS_idx1;

            // siNumIdx 3 counts all three indexes, including the one without key columns. lRecSize
            // 569 is the last lEndPos of 567 plus 2.
            LETTERS_tab = new stHdrOO4Otbl
            {
                szTableName = "LETTERS",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = LETTERS_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LETTERS_idx
            };
        }
    }

    /// <summary>
    /// Layout of the LINKACC table: three numeric columns with a two-column primary key.
    /// </summary>
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LINKACC_tab; }

        public LINKACC()
        {
            LINKACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            var LINKACC_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LINKACC";
                stIndex.siIdxId = 1;
                stIndex.szName = "LINKACC_PRIMARY";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                // The two key fields match the two ids in siColIdxId. lKeyLen 20 is the lPrec of
                // 10 on LinkDef plus the 10 on SLevel. Access is not part of the key, so each
                // LinkDef and SLevel pair appears at most once.
                stIndex.siFldsInKey = 2;
                stIndex.lKeyLen = 20;
                stIndex.siColIdxId = new short[] { 1, 2 };
                LINKACC_idx1.Add(stIndex);
            }
            LINKACC_idx = LINKACC_idx1;

            // lRecSize 30 is Access's lEndPos of 28 plus 2, and lBufSize 42 is an independent
            // literal.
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
    /// Layout of the LINKDEF table: four columns keyed by LinkDef, which has the same type,
    /// precision and 0-to-8 span as LINKACC's first column.
    /// </summary>
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LINKDEF_tab; }

        public LINKDEF()
        {
            // Execute, with lPrec 4000, takes 4001 bytes from 63 to 4064 and makes up most of the
            // record. Order therefore starts at 4066.
            LINKDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Execute", siType = 1, lPrec = 4000, lBegPos = 63, lEndPos = 4064, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 4066, lEndPos = 4074, lMaxLen = 8 }
            };

            var LINKDEF_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LINKDEF";
                stIndex.siIdxId = 1;
                stIndex.szName = "LINKDEF_PRIMARY";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                stIndex.siFldsInKey = 1;
                // Matches the lPrec of 10 on LinkDef, as in LBLSETUP and LETTERS.
                stIndex.lKeyLen = 10;
                stIndex.siColIdxId = new short[] { 1 };
                LINKDEF_idx1.Add(stIndex);
            }
            LINKDEF_idx = LINKDEF_idx1;

            // lRecSize 4076 is Order's lEndPos of 4074 plus 2. Here lBufSize is only 6 larger,
            // while in LBLSETUP the gap is 99, so neither value can be derived from the other.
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

    /// <summary>
    /// Layout of the LISTITEM table: six columns and a three-column primary key.
    /// </summary>
    public class LISTITEM
    {
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        public stHdrOO4Otbl LISTITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LISTITEM_tab; }

        public LISTITEM()
        {
            // RefCode is a siType 1 column with lPrec 10, so it takes 11 bytes from 92 to 103.
            // Type and ASAScore are 8-byte numeric columns between Order and RefCode.
            LISTITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11 }
            };

            var LISTITEM_idx1 = new List<stHdrOO4Oindex>();
            {
                var stIndex = new stHdrOO4Oindex();
                stIndex.szTableName = "LISTITEM";
                stIndex.siIdxId = 1;
                stIndex.szName = "LISTITEM_PRIMARY";
                stIndex.siPrimary = 1;
                stIndex.siUnique = 1;
                // Three key fields match the three ids in siColIdxId.
                stIndex.siFldsInKey = 3;
                stIndex.lKeyLen = 72;
                // Key order is ListCode, Type, Description (ids 1, 4, 2), which differs from
                // column order. lKeyLen 72 is a literal, so reordering or resizing these columns
                // leaves it unchanged.
                stIndex.siColIdxId = new short[] { 1, 4, 2 };
                LISTITEM_idx1.Add(stIndex);
            }
            LISTITEM_idx = LISTITEM_idx1;

            // lRecSize 105 is RefCode's lEndPos of 103 plus 2, and siNumCol 6 matches the column
            // list.
            LISTITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LISTITEM",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 130,
                pColumn = LISTITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LISTITEM_idx
            };
        }
    }
}
