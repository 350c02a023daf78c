/*
 * Describes the record layout of five tables as plain data objects. Each class's constructor
 * builds three things in order: a list of column records giving each column's id, type code,
 * precision and byte range in a record; a list of index records that name their key columns by
 * column id; and a table record that joins the two lists with counts, record size and the position
 * of the primary index. GetTableDefn only returns that finished table record. Every value is a
 * fixed literal, so the offsets, counts and positions across the three structures must be kept in
 * step by hand when a column or index changes.
 */
namespace DbUpgradeUtils.dbCheck202401
{

using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Holds the layout of the PTPERHIS table. Its columns repeat every PTPERIO column in the same
/// order and widths, with one extra type-2 Id column placed first. Each shared column therefore
/// sits 10 bytes further on than in PTPERIO (Provider spans 94 to 105 here and 84 to 95 there), and
/// its column id is one higher.
/// </summary>
public class PTPERHIS
{
    /// <summary>
    /// Column records in record order. siColId runs from 1 upward, and the index records use it in
    /// siColIdxId to name key columns, so renumbering a column means updating every index that
    /// lists it.
    /// </summary>
    public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
    /// <summary>
    /// Index records, kept in ascending order of name. The table's siPrimaryIdx holds the list
    /// position of the one with siPrimary set.
    /// </summary>
    public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
    public stHdrOO4Otbl PTPERHIS_tab { get; set; }

    /// <summary>
    /// Returns the table record set by the constructor, or whatever a caller has since assigned
    /// through the public setter; nothing is recomputed here.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return PTPERHIS_tab;
    }

    /// <summary>
    /// Columns come first, then indexes, then the table record, because the table record takes both
    /// lists. If it were built earlier, it would receive null.
    /// </summary>
    public PTPERHIS()
    {
        // Each column starts 2 bytes after the previous one ends, and lEndPos is lBegPos plus
        // lMaxLen. Type 2 and type 12 columns are 8 bytes whatever their lPrec, while type 96
        // columns take lPrec plus 1. For example, Provider has lPrec 10, so it gets lMaxLen 11,
        // spans 94 to 105, and the next column begins at 107. Widening any column shifts every
        // later offset and the record size.
        PTPERHIS_col = new List<stHdrOO4Ocol>
        {
            // Id:
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            // PtPerio:
            new stHdrOO4Ocol { siColId = 2, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            // Patient:
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            // ChartDate:
            new stHdrOO4Ocol { siColId = 4, szName = "ChartDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            // AppUser:
            new stHdrOO4Ocol { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            // AppDate:
            new stHdrOO4Ocol { siColId = 6, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            // Deleted:
            new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            // Audit:
            new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            // ChartByType:
            new stHdrOO4Ocol { siColId = 9, szName = "ChartByType", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            // ProdType:
            new stHdrOO4Ocol { siColId = 10, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 90, lEndPos = 92, lMaxLen = 2 },
            // Provider:
            new stHdrOO4Ocol { siColId = 11, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 94, lEndPos = 105, lMaxLen = 11 },
            // Completed:
            new stHdrOO4Ocol { siColId = 12, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 },
            // PerExam:
            new stHdrOO4Ocol { siColId = 13, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 117, lEndPos = 124, lMaxLen = 7 },
            // OrigPtPerio:
            new stHdrOO4Ocol { siColId = 14, szName = "OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
            // DelDate:
            new stHdrOO4Ocol { siColId = 15, szName = "DelDate", siType = 12, lPrec = 1, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
            // DelUser:
            new stHdrOO4Ocol { siColId = 16, szName = "DelUser", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }
        };

        // Each index names its key columns by siColId, not by list position; PTPERHIS_PATIENT keys
        // on column 3, Patient. lKeyLen is 10 for each type-2 key column, as in every index in
        // these tables that is built only from type-2 columns.
        PTPERHIS_idx = new List<stHdrOO4Oindex>();
        // PTPERHIS_PATIENT:
        PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 1, szName = "PTPERHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
        // PTPERHIS_PRIMARY:
        PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 2, szName = "PTPERHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
        // PTPERHIS_PTPERIO:
        PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 3, szName = "PTPERHIS_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

        // siNumCol and siNumIdx match the list counts, 16 and 3. lRecSize is the last column's
        // lEndPos plus the 2-byte gap (154 + 2 = 156). siPrimaryIdx 1 is the zero-based list
        // position of PTPERHIS_PRIMARY, whose siIdxId is 2.
        PTPERHIS_tab = new stHdrOO4Otbl
        {
            szTableName = "PTPERHIS",
            siNumCol = 16,
            lRecSize = 156,
            lBufSize = 226,
            pColumn = PTPERHIS_col,
            siNumIdx = 3,
            siPrimaryIdx = 1,
            pIndex = PTPERHIS_idx
        };
    }
}//class PTPERHIS


/// <summary>
/// Holds the layout of the PTPERIO table: 15 columns and five indexes, one of which spans two
/// columns.
/// </summary>
public class PTPERIO
{
    public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
    public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
    public stHdrOO4Otbl PTPERIO_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTPERIO_tab;
    }

    public PTPERIO()
    {
        // Same spacing rule as the other tables. PerExam, type 96 with lPrec 6, takes 7 bytes from
        // 107 to 114, and OrigPtPerio then starts at 116.
        PTPERIO_col = new List<stHdrOO4Ocol>
        {
            // PtPerio:
            new stHdrOO4Ocol { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            // Patient:
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            // ChartDate:
            new stHdrOO4Ocol { siColId = 3, szName = "ChartDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            // AppUser:
            new stHdrOO4Ocol { siColId = 4, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            // AppDate:
            new stHdrOO4Ocol { siColId = 5, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            // Deleted:
            new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            // Audit:
            new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            // ChartByType:
            new stHdrOO4Ocol { siColId = 8, szName = "ChartByType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            // ProdType:
            new stHdrOO4Ocol { siColId = 9, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 80, lEndPos = 82, lMaxLen = 2 },
            // Provider:
            new stHdrOO4Ocol { siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 84, lEndPos = 95, lMaxLen = 11 },
            // Completed:
            new stHdrOO4Ocol { siColId = 11, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
            // PerExam:
            new stHdrOO4Ocol { siColId = 12, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7 },
            // OrigPtPerio:
            new stHdrOO4Ocol { siColId = 13, szName = "OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
            // DelDate:
            new stHdrOO4Ocol { siColId = 14, szName = "DelDate", siType = 12, lPrec = 1, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
            // DelUser:
            new stHdrOO4Ocol { siColId = 15, szName = "DelUser", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }
        };

        // Indexes are listed by name, which puts the primary key last. PTPERIO_APPUSERDELKEY keys
        // on AppUser then Deleted (ids 4 and 6). It has two type-2 columns at 10 each, so its
        // lKeyLen is 20, and its siFldsInKey of 2 equals the number of ids in siColIdxId.
        PTPERIO_idx = new List<stHdrOO4Oindex>();
        // PTPERIO_APPUSERDELKEY:
        PTPERIO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 1, szName = "PTPERIO_APPUSERDELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 6 } });
        // PTPERIO_APPUSERKEY:
        PTPERIO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 2, szName = "PTPERIO_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
        // PTPERIO_AUDIT:
        PTPERIO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 3, szName = "PTPERIO_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
        // PTPERIO_PATIENT:
        PTPERIO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 4, szName = "PTPERIO_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
        // PTPERIO_PRIMARY:
        PTPERIO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 5, szName = "PTPERIO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

        // siPrimaryIdx is 4 because PTPERIO_PRIMARY is the fifth entry in the index list, so
        // inserting an index ahead of it changes the position this value must give. lRecSize 146
        // is DelUser's lEndPos 144 plus 2.
        PTPERIO_tab = new stHdrOO4Otbl
        {
            szTableName = "PTPERIO",
            siNumCol = 15,
            lRecSize = 146,
            lBufSize = 210,
            pColumn = PTPERIO_col,
            siNumIdx = 5,
            siPrimaryIdx = 4,
            pIndex = PTPERIO_idx
        };
    }
}//class PTPERIO


/// <summary>
/// Holds the layout of the PTPERIT table, whose only index is a primary key over four columns.
/// </summary>
public class PTPERIT
{
    public List<stHdrOO4Ocol> PTPERIT_col { get; set; }
    public List<stHdrOO4Oindex> PTPERIT_idx { get; set; }
    public stHdrOO4Otbl PTPERIT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return PTPERIT_tab;
    }
    public PTPERIT()
    {
        // Site starts at 19 because PerCond, type 96 with lPrec 6, ends at 17 and the 2-byte gap
        // follows. Each of the three type-96 Value columns takes 3 bytes for lPrec 2, and the
        // DValue columns are 8 bytes even though their lPrec is 0.
        PTPERIT_col = new List<stHdrOO4Ocol>
        {
            // PtPerio:
            new stHdrOO4Ocol { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            // PerCond:
            new stHdrOO4Ocol { siColId = 2, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            // Site:
            new stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            // Section:
            new stHdrOO4Ocol { siColId = 4, szName = "Section", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            // Value1:
            new stHdrOO4Ocol { siColId = 5, szName = "Value1", siType = 96, lPrec = 2, lBegPos = 39, lEndPos = 42, lMaxLen = 3 },
            // Value2:
            new stHdrOO4Ocol { siColId = 6, szName = "Value2", siType = 96, lPrec = 2, lBegPos = 44, lEndPos = 47, lMaxLen = 3 },
            // Value3:
            new stHdrOO4Ocol { siColId = 7, szName = "Value3", siType = 96, lPrec = 2, lBegPos = 49, lEndPos = 52, lMaxLen = 3 },
            // DValue1:
            new stHdrOO4Ocol { siColId = 8, szName = "DValue1", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
            // DValue2:
            new stHdrOO4Ocol { siColId = 9, szName = "DValue2", siType = 2, lPrec = 0, lBegPos = 64, lEndPos = 72, lMaxLen = 8 },
            // DValue3:
            new stHdrOO4Ocol { siColId = 10, szName = "DValue3", siType = 2, lPrec = 0, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
            // Deleted:
            new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
            // SiteName:
            new stHdrOO4Ocol { siColId = 12, szName = "SiteName", siType = 96, lPrec = 2, lBegPos = 94, lEndPos = 97, lMaxLen = 3 }
        };

        // The primary key covers PtPerio, PerCond, Site and Section (ids 1 to 4) and mixes a
        // type-96 column with type-2 ones. Its lKeyLen of 39 therefore does not follow the
        // 10-per-column figure seen in the all-type-2 indexes.
        PTPERIT_idx = new List<stHdrOO4Oindex>();
        // PTPERIT_PRIMARY:
        PTPERIT_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERIT", siIdxId = 1, szName = "PTPERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 4 } });

        // With a single index, the primary one sits at position 0. lRecSize 99 is SiteName's
        // lEndPos 97 plus 2.
        PTPERIT_tab = new stHdrOO4Otbl
        {
            szTableName = "PTPERIT",
            siNumCol = 12,
            lRecSize = 99,
            lBufSize = 146,
            pColumn = PTPERIT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PTPERIT_idx
        };
    }
}//class PTPERIT


/// <summary>
/// Holds the layout of the PTPERST table: two type-96 columns, six pairs of Score and Abnormal
/// columns, and a trailing Audit column.
/// </summary>
public class PTPERST
{
    public List<stHdrOO4Ocol> PTPERST_col { get; set; }
    public List<stHdrOO4Oindex> PTPERST_idx { get; set; }
    public stHdrOO4Otbl PTPERST_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return PTPERST_tab;
    }
    public PTPERST()
    {
        // After PerType ends at 36, every remaining column is type 2. Each takes 8 bytes plus the
        // 2-byte gap, so each starts 10 bytes after the previous one: 38, 48, 58 and so on, up to
        // Audit at 158.
        PTPERST_col = new List<stHdrOO4Ocol>
        {
            // PtPerSt:
            new stHdrOO4Ocol { siColId = 1, szName = "PtPerSt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            // Patient:
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            // PerProg:
            new stHdrOO4Ocol { siColId = 3, szName = "PerProg", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            // PerType:
            new stHdrOO4Ocol { siColId = 4, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 29, lEndPos = 36, lMaxLen = 7 },
            // PS1Score:
            new stHdrOO4Ocol { siColId = 5, szName = "PS1Score", siType = 2, lPrec = 5, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
            // PS1Abnormal:
            new stHdrOO4Ocol { siColId = 6, szName = "PS1Abnormal", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
            // PS2Score:
            new stHdrOO4Ocol { siColId = 7, szName = "PS2Score", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
            // PS2Abnormal:
            new stHdrOO4Ocol { siColId = 8, szName = "PS2Abnormal", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
            // PS3Score:
            new stHdrOO4Ocol { siColId = 9, szName = "PS3Score", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
            // PS3Abnormal:
            new stHdrOO4Ocol { siColId = 10, szName = "PS3Abnormal", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
            // PS4Score:
            new stHdrOO4Ocol { siColId = 11, szName = "PS4Score", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
            // PS4Abnormal:
            new stHdrOO4Ocol { siColId = 12, szName = "PS4Abnormal", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 },
            // PS5Score:
            new stHdrOO4Ocol { siColId = 13, szName = "PS5Score", siType = 2, lPrec = 5, lBegPos = 118, lEndPos = 126, lMaxLen = 8 },
            // PS5Abnormal:
            new stHdrOO4Ocol { siColId = 14, szName = "PS5Abnormal", siType = 2, lPrec = 5, lBegPos = 128, lEndPos = 136, lMaxLen = 8 },
            // PS6Score:
            new stHdrOO4Ocol { siColId = 15, szName = "PS6Score", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8 },
            // PS6Abnormal:
            new stHdrOO4Ocol { siColId = 16, szName = "PS6Abnormal", siType = 2, lPrec = 5, lBegPos = 148, lEndPos = 156, lMaxLen = 8 },
            // Audit:
            new stHdrOO4Ocol { siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 158, lEndPos = 166, lMaxLen = 8 }
        };

        // PTPERST_PATIENT keys on column 2, Patient, and comes first by name; the unique primary
        // index on column 1 is second in the list.
        PTPERST_idx = new List<stHdrOO4Oindex>();
        // PTPERST_PATIENT:
        PTPERST_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERST", siIdxId = 1, szName = "PTPERST_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
        // PTPERST_PRIMARY:
        PTPERST_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERST", siIdxId = 2, szName = "PTPERST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

        // siPrimaryIdx 1 is the zero-based position of PTPERST_PRIMARY. lRecSize 168 is Audit's
        // lEndPos 166 plus 2, and siNumCol 17 matches the column list.
        PTPERST_tab = new stHdrOO4Otbl
        {
            szTableName = "PTPERST",
            siNumCol = 17,
            lRecSize = 168,
            lBufSize = 258,
            pColumn = PTPERST_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = PTPERST_idx
        };
    }
}//class PTPERST


/// <summary>
/// Holds the layout of the PTPHYS table, whose record size is set mostly by one wide type-1 Comment
/// column.
/// </summary>
public class PTPHYS
{
    public List<stHdrOO4Ocol> PTPHYS_col { get; set; }
    public List<stHdrOO4Oindex> PTPHYS_idx { get; set; }
    public stHdrOO4Otbl PTPHYS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTPHYS_tab;
    }

    public PTPHYS()
    {
        // Comment, type 1 with lPrec 4000, takes lPrec plus 1, or 4001 bytes, from 40 to 4041.
        // Deleted therefore starts at 4043 and Audit ends at 4061, and resizing Comment shifts
        // both along with the table's lRecSize.
        PTPHYS_col = new List<stHdrOO4Ocol>
        {
            // PtPhys:
            new stHdrOO4Ocol { siColId = 1, szName = "PtPhys", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            // Patient:
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            // Physician:
            new stHdrOO4Ocol { siColId = 3, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            // IsPrimary:
            new stHdrOO4Ocol { siColId = 4, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            // Comment:
            new stHdrOO4Ocol { siColId = 5, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
            // Deleted:
            new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 },
            // Audit:
            new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 }
        };

        // Same pair of indexes as PTPERST: a non-unique one on Patient (column 2) first, then the
        // unique primary on column 1.
        PTPHYS_idx = new List<stHdrOO4Oindex>();
        // PTPHYS_PATIENT:
        PTPHYS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPHYS", siIdxId = 1, szName = "PTPHYS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
        // PTPHYS_PRIMARY:
        PTPHYS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPHYS", siIdxId = 2, szName = "PTPHYS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

        // lRecSize 4063 is Audit's lEndPos 4061 plus 2, and siPrimaryIdx 1 points at
        // PTPHYS_PRIMARY, the second index record.
        PTPHYS_tab = new stHdrOO4Otbl
        {
            szTableName = "PTPHYS",
            siNumCol = 7,
            lRecSize = 4063,
            lBufSize = 4090,
            pColumn = PTPHYS_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = PTPHYS_idx
        };
    }
}//class PTPHYS

}
