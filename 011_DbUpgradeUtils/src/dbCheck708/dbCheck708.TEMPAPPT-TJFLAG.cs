/*
 * Builds fixed, in-memory descriptions of eight database tables: for each, an ordered column list,
 * an index list and a table header that points at both. Every class follows the same steps: its
 * constructor fills the column list first, then the index list, then the header, which takes those
 * two list references. The header is therefore complete once the constructor returns, and
 * GetTableDefn hands it back. No class reads another, and nothing here touches a database. All the
 * numbers are plain literals that must agree with one another by hand, so a change to one column
 * usually means updating offsets, key lengths and counts further down.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The layout rules below hold for every table in this file. Each column starts two bytes after
    /// the previous one ends, lEndPos is lBegPos + lMaxLen, and lRecSize is the last lEndPos + 2.
    /// Here SearchType ends at 94, which gives lRecSize 96.
    /// </summary>
    public class TEMPAPPT
    {
        /// <summary>
        /// Entries are listed in siColId order, starting at 1. Index entries refer to columns by
        /// these ids, not by their position in the list.
        /// </summary>
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }
        /// <summary>
        /// Returns the header the constructor built. The property has a public setter, so a caller
        /// that reassigns TEMPAPPT_tab changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => TEMPAPPT_tab;
        public TEMPAPPT()
        {
            // Every siType 2 column takes lMaxLen 8 whatever its lPrec (10 for most, 5 for
            // SearchType). siType 96 columns take lPrec + 1, so Provider and Assistant, with lPrec
            // 10, span 11 bytes each and shift the following starts by 3.
            TEMPAPPT_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "RowId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ApptNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 73, lEndPos = 84, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 9, szName = "SearchType", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }

            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns. Here five key columns of 8
            // bytes give 5 × 10 = 50, so changing a key column's width or the key's membership
            // means recomputing it.
            TEMPAPPT_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TEMPAPPT", siIdxId = 1, szName = "TEMPAPPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 5 } }
        };
            // siNumCol and siNumIdx repeat the list counts (9 and 1) rather than reading them, so
            // adding a column or index needs both edited here. lBufSize is written with the last
            // column's lBegPos (86) as its first term. siPrimaryIdx is 0 while the primary entry's
            // siIdxId is 1.
            TEMPAPPT_tab = new()
            {
                szTableName = "TEMPAPPT",
                siNumCol = 9,
                lRecSize = 96,
                lBufSize = 86 + 52,
                pColumn = TEMPAPPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPAPPT_idx
            };
        }

    }
    /// <summary>
    /// Template (siType 96, lPrec 6) spans 7 bytes, from 0 to 7. That puts SLevel at 9 and Access
    /// at 19, ending at 27 for lRecSize 29.
    /// </summary>
    public class TEMPLACC
    {
        public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }
        public stHdrOO4Otbl TEMPLACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TEMPLACC_tab;
        public TEMPLACC()
        {
            // Only Template is a text-width column here; both siType 2 columns take 8 bytes
            // although their lPrec values differ.
            TEMPLACC_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }

            };
            // The two-column key adds Template (7 + 2) and SLevel (8 + 2) to give lKeyLen 19.
            TEMPLACC_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TEMPLACC", siIdxId = 1, szName = "TEMPLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
        };
            // The first term of lBufSize, 19, is the lBegPos of Access, the last column.
            TEMPLACC_tab = new()
            {
                szTableName = "TEMPLACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 19 + 23,
                pColumn = TEMPLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPLACC_idx
            };
        }

    }
    /// <summary>
    /// Description, siType 96 with lPrec 30, spans 31 bytes from 9 to 40, and Import spans 11 bytes
    /// from 62 to 73. After Import every column is siType 2 at 8 bytes, so starts step by 10 up to
    /// OnlyEvalDisplayedTx at 165–173, giving lRecSize 175.
    /// </summary>
    public class TEMPLATE
    {
        public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }
        public stHdrOO4Otbl TEMPLATE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TEMPLATE_tab;
        public TEMPLATE()
        {
            // Fifteen columns, and siNumCol in the header must match that count.
            TEMPLATE_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "IsDefaultPeriodic", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "NoOfSwipes", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Import", siType = 96, lPrec = 10, lBegPos = 62, lEndPos = 73, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Qualifier", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "IsExam", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "InActive", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "NoOfInstructors", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Type", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "IsDefaultSessional", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Incomplete", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "SelfEval", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "CanContinue", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "OnlyEvalDisplayedTx", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }

            };
            // The single-column key on Template gives lKeyLen 7 + 2 = 9.
            TEMPLATE_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TEMPLATE", siIdxId = 1, szName = "TEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
        };
            // The first term of lBufSize, 165, is the lBegPos of OnlyEvalDisplayedTx.
            TEMPLATE_tab = new()
            {
                szTableName = "TEMPLATE",
                siNumCol = 15,
                lRecSize = 175,
                lBufSize = 165 + 85,
                pColumn = TEMPLATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPLATE_idx
            };
        }

    }
    /// <summary>
    /// Instruction is the only siType 1 column here. With lPrec 200 it takes lMaxLen 201 and
    /// occupies 130–331, which pushes IsLimited to 333 and lRecSize to 343.
    /// </summary>
    public class TITEM
    {
        public List<stHdrOO4Ocol> TITEM_col { get; set; }
        public List<stHdrOO4Oindex> TITEM_idx { get; set; }
        public stHdrOO4Otbl TITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TITEM_tab;
        public TITEM()
        {
            // QuestionText, siType 96 with lPrec 40, takes 41 bytes from 28 to 69, so Row starts
            // at 71.
            TITEM_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "Item", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Question", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "QuestionText", siType = 96, lPrec = 40, lBegPos = 28, lEndPos = 69, lMaxLen = 41 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Row", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "TrxSpecific", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Marking", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 101, lEndPos = 108, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 9, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Instruction", siType = 1, lPrec = 200, lBegPos = 130, lEndPos = 331, lMaxLen = 201 },
                new stHdrOO4Ocol() { siColId = 12, szName = "IsLimited", siType = 2, lPrec = 5, lBegPos = 333, lEndPos = 341, lMaxLen = 8 }

            };
            // There are two indexes: a unique primary on Item (8 + 2 = 10) and a non-unique
            // secondary. The secondary's siColIdxId lists column 2 (Template) before column 1
            // (Item), the reverse of siColId order. Its lKeyLen is (7 + 2) + (8 + 2) = 19.
            TITEM_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TITEM", siIdxId = 1, szName = "TITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new() { szTableName = "TITEM", siIdxId = 2, szName = "TITEM_TEMPLATEITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 1 } }
        };
            // siNumIdx is 2 to match the two index entries, and the primary entry is listed first.
            // lBufSize starts from 333, the lBegPos of IsLimited.
            TITEM_tab = new()
            {
                szTableName = "TITEM",
                siNumCol = 12,
                lRecSize = 343,
                lBufSize = 333 + 45,
                pColumn = TITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TITEM_idx
            };
        }

    }
    /// <summary>
    /// ProcFrom and ProcTo are siType 96 with lPrec 7, so each takes 8 bytes, the same width as the
    /// siType 2 columns. As a result every start steps by 10.
    /// </summary>
    public class TITEMPR
    {
        public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
        public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
        public stHdrOO4Otbl TITEMPR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TITEMPR_tab;
        public TITEMPR()
        {
            TITEMPR_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "TItemPr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }

            };
            // The key on TItemPr alone gives lKeyLen 8 + 2 = 10.
            TITEMPR_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TITEMPR", siIdxId = 1, szName = "TITEMPR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };
            // The last column ends at 38, so lRecSize is 40, and lBufSize starts from ProcTo's
            // lBegPos of 30.
            TITEMPR_tab = new()
            {
                szTableName = "TITEMPR",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 30 + 20,
                pColumn = TITEMPR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TITEMPR_idx
            };
        }

    }
    /// <summary>
    /// Title, siType 96 with lPrec 15, spans 16 bytes from 0 to 16. DefaultSex follows at 18–26,
    /// giving lRecSize 28.
    /// </summary>
    public class TITLE
    {
        public List<stHdrOO4Ocol> TITLE_col { get; set; }
        public List<stHdrOO4Oindex> TITLE_idx { get; set; }
        public stHdrOO4Otbl TITLE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TITLE_tab;
        public TITLE()
        {
            TITLE_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "Title", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 2, szName = "DefaultSex", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }

            };
            // The key on Title gives lKeyLen 16 + 2 = 18.
            TITLE_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TITLE", siIdxId = 1, szName = "TITLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } }
        };
            // lBufSize starts from 18, the lBegPos of DefaultSex.
            TITLE_tab = new()
            {
                szTableName = "TITLE",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 18 + 16,
                pColumn = TITLE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TITLE_idx
            };
        }

    }
    /// <summary>
    /// FeeCode is siType 1 with lPrec 5, so it takes 6 bytes at 10–16. Category is siType 96 with
    /// lPrec 1, so it takes 2 bytes at 38–40, and Deleted therefore starts at 42.
    /// </summary>
    public class TJFEESCH
    {
        public List<stHdrOO4Ocol> TJFEESCH_col { get; set; }
        public List<stHdrOO4Oindex> TJFEESCH_idx { get; set; }
        public stHdrOO4Otbl TJFEESCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TJFEESCH_tab;
        public TJFEESCH()
        {
            TJFEESCH_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }

            };
            // The key on TrojanId and FeeCode gives lKeyLen (8 + 2) + (6 + 2) = 18.
            TJFEESCH_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TJFEESCH", siIdxId = 1, szName = "TJFEESCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } }
        };
            // Deleted ends at 50, giving lRecSize 52, and its lBegPos of 42 is the first term of
            // lBufSize.
            TJFEESCH_tab = new()
            {
                szTableName = "TJFEESCH",
                siNumCol = 6,
                lRecSize = 52,
                lBufSize = 42 + 24,
                pColumn = TJFEESCH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFEESCH_idx
            };
        }

    }
    /// <summary>
    /// Code is siType 96 with lPrec 1, taking 2 bytes at 10–12. Description is siType 1 with lPrec
    /// 60, taking 61 bytes at 14–75. Handled then sits at 77–85, giving lRecSize 87.
    /// </summary>
    public class TJFLAG
    {
        public List<stHdrOO4Ocol> TJFLAG_col { get; set; }
        public List<stHdrOO4Oindex> TJFLAG_idx { get; set; }
        public stHdrOO4Otbl TJFLAG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => TJFLAG_tab;
        public TJFLAG()
        {
            TJFLAG_col = new()
            {
            new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 14, lEndPos = 75, lMaxLen = 61 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Handled", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 }

            };
            // The key on Type and Code gives lKeyLen (8 + 2) + (2 + 2) = 14.
            TJFLAG_idx = new List<stHdrOO4Oindex>
        {
                new() { szTableName = "TJFLAG", siIdxId = 1, szName = "TJFLAG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } }
        };
            // lBufSize starts from 77, the lBegPos of Handled. The counts 4 and 1 must follow any
            // change to the lists above.
            TJFLAG_tab = new()
            {
                szTableName = "TJFLAG",
                siNumCol = 4,
                lRecSize = 87,
                lBufSize = 77 + 13,
                pColumn = TJFLAG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFLAG_idx
            };
        }

    }
}
