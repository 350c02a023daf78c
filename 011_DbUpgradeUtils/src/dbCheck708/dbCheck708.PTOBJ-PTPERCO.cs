/*
 * Builds fixed, in-memory schema descriptions for six tables, one class per table, all with the
 * same shape. Each constructor fills a column list, then an index list, then a table header that
 * holds references to both lists along with hand-kept counts and sizes, and GetTableDefn hands
 * that header out. No I/O or shared state is involved, and every instance creates its own lists,
 * so changing one instance's definition does not touch another. The numeric fields are linked by
 * layout arithmetic traced below, so editing one column means rechecking the positions, sizes and
 * key lengths that follow from it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Describes table PTOBJ with seven columns and three indexes, where the primary index is the
    /// second entry in the index list.
    /// </summary>
    public class PTOBJ
    {
        public List<stHdrOO4Ocol> PTOBJ_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }
        public stHdrOO4Otbl PTOBJ_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor. Its pColumn and pIndex hold the same list
        /// objects as PTOBJ_col and PTOBJ_idx, so changes to those lists show through the header.
        /// Assigning a new list to either property afterwards leaves the header on the old list.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return PTOBJ_tab; }

        public PTOBJ()
        {
            // Columns are packed back to back with a 2-byte gap: each lBegPos is the previous
            // lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Description starts
            // at 8 + 2 + 10 = 20 and ends at 20 + 4001 = 4021, so Status starts at 4023. In these
            // tables, siType 1 and 96 columns use lMaxLen = lPrec + 1, and siType 2 columns take 8
            // bytes whether lPrec is 5 or 10.
            PTOBJ_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PtObj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values (1-based), not list positions, so { 2 } means
            // Patient. siFldsInKey matches the array length. For a single siType 2 column, lKeyLen
            // equals its lPrec, 10.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 1, szName = "PTOBJ_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary entry has siIdxId 2 and sits at zero-based list position 1. The header's
            // siPrimaryIdx of 1 matches that position, which is also siIdxId minus 1, so
            // reordering or renumbering entries requires updating siPrimaryIdx.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 2, szName = "PTOBJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOBJ", siIdxId = 3, szName = "PTOBJ_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            PTOBJ_idx = pIdx;
            // Counts and sizes are kept by hand. siNumCol and siNumIdx equal the list counts, 7
            // and 3. lRecSize is the last column's lEndPos plus the 2-byte gap: 4060 + 2 = 4062.
            // Adding a column or an index means updating these values along with the lists.
            PTOBJ_tab = new stHdrOO4Otbl { szTableName = "PTOBJ", siNumCol = 7, lRecSize = 4062, lBufSize = 4090, pColumn = PTOBJ_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTOBJ_idx };
        }
    }

    /// <summary>
    /// Repeats PTOBJ's seven columns behind a leading PtObjH column, so each repeated column sits
    /// 10 bytes later than in PTOBJ, for example Patient at 20 instead of 10.
    /// </summary>
    public class PTOBJH
    {
        public List<stHdrOO4Ocol> PTOBJH_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }
        public stHdrOO4Otbl PTOBJH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTOBJH_tab; }

        public PTOBJH()
        {
            PTOBJH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PtObjH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtObj", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4033, lEndPos = 4040, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 1, szName = "PTOBJH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 2, szName = "PTOBJH_PTOBJ", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTOBJH_idx = pIdx;
            // lRecSize is 4070 + 2 = 4072. The primary index is the first list entry here, so
            // siPrimaryIdx is 0.
            PTOBJH_tab = new stHdrOO4Otbl { szTableName = "PTOBJH", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = PTOBJH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTOBJH_idx };
        }

    }

    /// <summary>
    /// Describes table PTORIENT, keyed on a siType 96 Id column, with three large text columns and
    /// a siType 113 column at the end.
    /// </summary>
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }
        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }
        public stHdrOO4Otbl PTORIENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTORIENT_tab; }

        public PTORIENT()
        {
            // FILECONTENT follows the same gap rule: it starts at 6107 + 2 = 6109 and spans its
            // 484-byte lMaxLen to 6593, even though its lPrec is 1.
            PTORIENT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LanguageCode", siType = 1, lPrec = 32, lBegPos = 45, lEndPos = 78, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "QuestionText", siType = 1, lPrec = 1000, lBegPos = 100, lEndPos = 1101, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 7, szName = "MessageText", siType = 1, lPrec = 1000, lBegPos = 1103, lEndPos = 2104, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 8, szName = "CrystalReport", siType = 1, lPrec = 4000, lBegPos = 2106, lEndPos = 6107, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 6109, lEndPos = 6593, lMaxLen = 484 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 35 is Id's lPrec of 32 plus 3. Across these tables, each siType 96 key
            // column adds lPrec + 3 (Producer 10 → 13, Overdue and PerCond 6 → 9), while each
            // siType 2 column adds just its lPrec.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 1, szName = "PTORIENT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            // This index is unique but has no key columns: siFldsInKey and lKeyLen are 0 and the
            // array is empty, so code that walks siColIdxId finds no columns for it.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 2, szName = "SYS_IL0000035220C00009$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            PTORIENT_idx = pIdx;
            // lRecSize is 6593 + 2 = 6595, and siPrimaryIdx 0 points at PTORIENT_PK, the first
            // entry.
            PTORIENT_tab = new stHdrOO4Otbl { szTableName = "PTORIENT", siNumCol = 9, lRecSize = 6595, lBufSize = 6614, pColumn = PTORIENT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTORIENT_idx };
        }

    }

    /// <summary>
    /// Describes table PTOVRDUE, which has six columns and two non-unique indexes, neither of them
    /// flagged primary.
    /// </summary>
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTOVRDUE_tab; }

        public PTOVRDUE()
        {
            PTOVRDUE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "DaysOverdue", siType = 2, lPrec = 10, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 1, szName = "PTOVRDUE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Producer is a siType 96 column with lPrec 10, so its key length is 10 + 3 = 13
            // rather than 10.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 2, szName = "PTOVRDUE_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
            PTOVRDUE_idx = pIdx;
            // Neither index sets siPrimary, so siPrimaryIdx 0 here does not identify a primary
            // index. Code needing the primary should check siPrimary on the entries rather than
            // rely on siPrimaryIdx alone. lRecSize is 60 + 2 = 62.
            PTOVRDUE_tab = new stHdrOO4Otbl { szTableName = "PTOVRDUE", siNumCol = 6, lRecSize = 62, lBufSize = 82, pColumn = PTOVRDUE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTOVRDUE_idx };
        }
    }

    /// <summary>
    /// Describes table PTOVREXT, with ten columns including two siType 12 columns of 8 bytes each
    /// and a short Reason text column.
    /// </summary>
    public class PTOVREXT
    {
        public List<stHdrOO4Ocol> PTOVREXT_col { get; set; }
        public List<stHdrOO4Oindex> PTOVREXT_idx { get; set; }
        public stHdrOO4Otbl PTOVREXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTOVREXT_tab; }

        public PTOVREXT()
        {
            PTOVREXT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PtOvrExt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 29, lEndPos = 40, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Extend", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Period", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ForAll", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 92, lEndPos = 123, lMaxLen = 31 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            // This two-column key is Patient then Overdue: 10 for the siType 2 column plus 6 + 3
            // for the siType 96 column gives lKeyLen 19.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOVREXT", siIdxId = 1, szName = "PTOVREXT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } });
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTOVREXT", siIdxId = 2, szName = "PTOVREXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTOVREXT_idx = pIdx;
            // lRecSize is 123 + 2 = 125. The primary is siIdxId 2 at list position 1, hence
            // siPrimaryIdx 1.
            PTOVREXT_tab = new stHdrOO4Otbl { szTableName = "PTOVREXT", siNumCol = 10, lRecSize = 125, lBufSize = 166, pColumn = PTOVREXT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTOVREXT_idx };
        }
    }

    /// <summary>
    /// Describes table PTPERCO, with six columns and three indexes, one of them a two-column key.
    /// </summary>
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }
        public stHdrOO4Otbl PTPERCO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTPERCO_tab; }

        public PTPERCO()
        {
            PTPERCO_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPerCo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }};
            List<stHdrOO4Oindex> pIdx = new List<stHdrOO4Oindex>();
            // Key order comes from the array, not from column order: Patient (column 4) leads,
            // then PerCond (column 3), giving 10 + (6 + 3) = 19. Swapping the array order changes
            // the key without changing its length.
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 1, szName = "PTPERCO_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 3 } });
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 2, szName = "PTPERCO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            pIdx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 3, szName = "PTPERCO_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTPERCO_idx = pIdx;
            // lRecSize is 57 + 2 = 59, and siPrimaryIdx 1 points at PTPERCO_PRIMARY, the second
            // entry.
            PTPERCO_tab = new stHdrOO4Otbl { szTableName = "PTPERCO", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = PTPERCO_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPERCO_idx };
        }
    }
}
