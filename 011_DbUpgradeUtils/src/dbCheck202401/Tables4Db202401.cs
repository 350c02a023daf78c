/*
 * Holds hard-coded layout definitions for several tables; nothing is read from a database here.
 * Each class's constructor builds three things: a list of column descriptors, a list of index
 * descriptors, and a table descriptor that points at both lists. GetTableDefn returns that table
 * descriptor. Within each table, columns are packed in siColId order. Each column takes lMaxLen
 * bytes followed by a two-byte gap, so the next lBegPos is the previous lEndPos plus 2, and
 * lRecSize is the last lEndPos plus 2. Index lKeyLen uses the same spacing, summing lMaxLen plus 2
 * over the key columns, so every literal must be kept consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Three-column table keyed on its first two columns. All three columns are siType 2 with
    /// lMaxLen 8 even though lPrec is 10, 10 and 5, so for this type lMaxLen does not follow lPrec.
    /// </summary>
    public class TXHVACC
    {
        /// <summary>
        /// The same list object is stored in TXHVACC_tab.pColumn, so adding or removing entries
        /// shows up in the table descriptor, but assigning a new list to this property later does
        /// not.
        /// </summary>
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        /// <summary>
        /// Also shared with TXHVACC_tab.pIndex, under the same reference rule as the column list.
        /// </summary>
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }

        /// <summary>
        /// Returns whatever TXHVACC_tab holds now; because the setter is public, that can differ
        /// from what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }

        public TXHVACC()
        {
            // Worked layout: TxHView spans 0..8 (lMaxLen 8), the two-byte gap puts SLevel at
            // 10..18, and Access at 20..28.
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            // lKeyLen 20 is (8 + 2) for TxHView plus (8 + 2) for SLevel. siColIdxId entries match
            // siColId values, not zero-based list positions.
            TXHVACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXHVACC", siIdxId = 1, szName = "TXHVACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 30 is Access's lEndPos 28 plus the trailing gap. siNumCol and siNumIdx
            // repeat the list counts. siPrimaryIdx 0 is the list position of TXHVACC_PRIMARY,
            // whose own siIdxId is 1.
            TXHVACC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx
            };
        }
    }

    /// <summary>
    /// Two-column table whose key combines a siType 2 column with a siType 96 column, making its
    /// key longer than the two-column keys of the neighbouring tables.
    /// </summary>
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }

        public TXHVDISC()
        {
            // Discipline has lPrec 15 and lMaxLen 16. For siType 96 and siType 1 columns, lMaxLen
            // is lPrec plus one, unlike the fixed 8 of siType 2.
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 }
            };
            // lKeyLen 28 = (8 + 2) for TxHView + (16 + 2) for Discipline.
            TXHVDISC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXHVDISC", siIdxId = 1, szName = "TXHVDISC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 28 is Discipline's lEndPos 26 plus 2. lBufSize is a separate literal, not
            // computed from the columns anywhere in this code.
            TXHVDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx
            };
        }
    }

    /// <summary>
    /// Same shape as TXHVACC without a third column: two siType 2 columns, both in the key.
    /// </summary>
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }

        public TXHVHIDE()
        {
            // ColIndex at 10..18 is the last column, so lRecSize below is 18 + 2 = 20.
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ColIndex", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };
            // Composite key over both columns; lKeyLen 20 = 10 + 10.
            TXHVHIDE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXHVHIDE", siIdxId = 1, szName = "TXHVHIDE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
            };
            // siNumCol 2 and siNumIdx 1 match the lists above; siPrimaryIdx 0 points at the only
            // index entry.
            TXHVHIDE_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx
            };
        }
    }

    /// <summary>
    /// One key column, a 31-byte Description, two 3-byte siType 96 columns, and 28 siType 2 columns
    /// of 8 bytes each.
    /// </summary>
    public class TXHVIEW
    {
        public List<stHdrOO4Ocol> TXHVIEW_col { get; set; }
        public List<stHdrOO4Oindex> TXHVIEW_idx { get; set; }
        public stHdrOO4Otbl TXHVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVIEW_tab;
        }

        public TXHVIEW()
        {
            // Offsets advance by lMaxLen + 2. Description ends at 41, so ShowStsE starts at 43.
            // PhaseFrom ends at 176, so PhaseTo starts at 178 and DateFrom at 183. Inserting or
            // widening a column means shifting lBegPos and lEndPos of every later column, and
            // lRecSize.
            TXHVIEW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "ShowStsE", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ShowStsP", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ShowStsI", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "ShowStsC", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ShowStsA", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ShowStsV", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ShowStrikeouts", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ShowDeleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ShowNotesByMod", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "ShowFullNotes", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "ShowSteps", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "ShowAppts", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ShowRecalls", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "PhaseFrom", siType = 96, lPrec = 2, lBegPos = 173, lEndPos = 176, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 17, szName = "PhaseTo", siType = 96, lPrec = 2, lBegPos = 178, lEndPos = 181, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 18, szName = "DateFrom", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "DateFromType", siType = 2, lPrec = 5, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "DateTo", siType = 2, lPrec = 5, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "DateToType", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "Sort1", siType = 2, lPrec = 5, lBegPos = 223, lEndPos = 231, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "Sort2", siType = 2, lPrec = 5, lBegPos = 233, lEndPos = 241, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "SortPToEnd", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "ShowNotes", siType = 2, lPrec = 5, lBegPos = 253, lEndPos = 261, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName = "Sort3", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "ShowForms", siType = 2, lPrec = 5, lBegPos = 273, lEndPos = 281, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "AppUserFormat", siType = 2, lPrec = 5, lBegPos = 283, lEndPos = 291, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "ListTxByAppoint", siType = 2, lPrec = 5, lBegPos = 293, lEndPos = 301, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "SortTxNotesByTx", siType = 2, lPrec = 5, lBegPos = 303, lEndPos = 311, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "HideInactive", siType = 2, lPrec = 5, lBegPos = 313, lEndPos = 321, lMaxLen = 8 }
            };
            // Single-column key on TxHView: lKeyLen 10 = 8 + 2. Reading siColIdxId { 1 } as list
            // position 1 would select Description and give 33 instead, which confirms the entries
            // are siColId values.
            TXHVIEW_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXHVIEW", siIdxId = 1, szName = "TXHVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siNumCol 31 matches the 31 column entries, and lRecSize 323 = HideInactive's lEndPos
            // 321 + 2.
            TXHVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVIEW",
                siNumCol = 31,
                lRecSize = 323,
                lBufSize = 490,
                pColumn = TXHVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVIEW_idx
            };
        }
    }

    /// <summary>
    /// Column widths identical to TXHVACC, keyed on TxHView and Module; Order is a data column
    /// outside the key.
    /// </summary>
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }

        public TXHVMOD()
        {
            // Order occupies 20..28 and is not referenced by any index here.
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            // lKeyLen 20 = (8 + 2) for TxHView + (8 + 2) for Module.
            TXHVMOD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXHVMOD", siIdxId = 1, szName = "TXHVMOD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 30 and lBufSize 42 equal TXHVACC's values, which has the same three column
            // widths.
            TXHVMOD_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx
            };
        }
    }

    /// <summary>
    /// One of two tables in this file with a second index: a unique primary key on TxPDx, plus a
    /// non-unique index on TxPlan and Order.
    /// </summary>
    public class TXPDX
    {
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }

        public TXPDX()
        {
            // Note dominates the record. lPrec 4000 gives lMaxLen 4001, spanning 312..4313.
            // Changing its width moves Order, Deleted and Audit, and lRecSize.
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 20, lEndPos = 29, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 31, lEndPos = 287, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 289, lEndPos = 310, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 312, lEndPos = 4313, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4315, lEndPos = 4323, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8 }
            };
            // Second entry: siPrimary 0 and siUnique 0, with siColIdxId { 2, 7 } naming TxPlan
            // then Order, and lKeyLen 20 = 10 + 10. It sits at list position 1 while its siIdxId
            // is 2.
            TXPDX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPDX", siIdxId = 1, szName = "TXPDX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "TXPDX", siIdxId = 2, szName = "TXPDX_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 7 } }
            };
            // siNumIdx 2 counts both index entries, and siPrimaryIdx 0 selects the first. lRecSize
            // 4345 = Audit's lEndPos 4343 + 2.
            TXPDX_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx
            };
        }
    }

    /// <summary>
    /// Same columns as TXPDX with one extra leading TxPDxH column, so every later offset is 10
    /// higher; for example, DiagCode starts at 30 here versus 20 in TXPDX.
    /// </summary>
    public class TXPDXH
    {
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab;
        }

        public TXPDXH()
        {
            // The extra leading column also raises each siColId by one compared with TXPDX: TxPDx
            // is 2 here, and Order is 8.
            TXPDXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 30, lEndPos = 39, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 299, lEndPos = 320, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 322, lEndPos = 4323, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4345, lEndPos = 4353, lMaxLen = 8 }
            };
            // The second index keys on siColId 2 (TxPDx) alone, with lKeyLen 10 and the non-unique
            // flag. No index here includes TxPlan.
            TXPDXH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPDXH", siIdxId = 1, szName = "TXPDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "TXPDXH", siIdxId = 2, szName = "TXPDXH_TXPDX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
            };
            // lRecSize 4355 = Audit's lEndPos 4353 + 2, ten more than TXPDX's 4345. lBufSize is
            // again an independent literal.
            TXPDXH_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPDXH",
                siNumCol = 10,
                lRecSize = 4355,
                lBufSize = 4386,
                pColumn = TXPDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx
            };
        }
    }
}
