/*
 * Seven classes each hold one table's stored layout as fixed literal data: a list of columns with
 * byte positions, a list of indexes, and a table header that ties the two together. Each
 * constructor fills the column list, then the index list, then builds the header that refers to
 * both lists, and GetTableDefn hands that header back. Nothing is read from or written to a
 * database here. The column positions follow one rule in every table: a column spans lMaxLen bytes
 * from lBegPos to lEndPos, the next column begins 2 bytes after that end, and lRecSize is the last
 * lEndPos plus 2.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck706;

namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Layout of IDEFFORM: four columns and a single primary index whose key is made of the first two
/// columns.
/// </summary>
public class IDEFFORM
{
/// <summary>
/// The setters are public, but the header built in the constructor keeps the list objects it was
/// given, so assigning a new list to one of these properties afterwards leaves pColumn or pIndex
/// pointing at the old list.
/// </summary>
public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
public stHdrOO4Otbl IDEFFORM_tab { get; set; }

/// <summary>
/// Returns whatever IDEFFORM_tab holds at the time of the call, with no checks or rebuilding;
/// callers see any later reassignment of that property.
/// </summary>
public stHdrOO4Otbl GetTableDefn()
{
    return IDEFFORM_tab;
}

public IDEFFORM()
{
    // Worked offsets: PatType starts at 0 and ends at 0 + 7 = 7, FormCode starts at 7 + 2 = 9 and
    // ends at 16, Access runs 18 to 26 and Order 28 to 36, each type 2 column taking 8 bytes and
    // each type 96 column 7.
    IDEFFORM_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
    };
    
    // lKeyLen 18 is (7 + 2) + (7 + 2) for PatType and FormCode, matching the 2-byte gap used in
    // the column offsets; siColIdxId holds siColId values, which are 1-based, not positions in the
    // list.
    IDEFFORM_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "IDEFFORM",
            siIdxId = 1, szName = "IDEFFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18,
            siColIdxId = new short[] { 1, 2 }
        }
    };
    
    // lRecSize 38 is the last end position 36 plus 2. lBufSize 50 is a separate literal that is
    // not computed from the columns here. siPrimaryIdx 0 is a zero-based position in pIndex. The
    // header has to be built after both lists, or pColumn and pIndex would be null.
    IDEFFORM_tab = new stHdrOO4Otbl
    {
        szTableName = "IDEFFORM", siNumCol = 4, lRecSize = 38, lBufSize = 50, pColumn = IDEFFORM_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = IDEFFORM_idx
    };
}
}

/// <summary>
/// Layout of IDLSCHH: 17 columns and two indexes, of which only the second is the primary one.
/// </summary>
public class IDLSCHH
{
public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }
public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }
public stHdrOO4Otbl IDLSCHH_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return IDLSCHH_tab;
}

public IDLSCHH()
{
    // Offsets advance by 10 for each 8-byte type 2 column and by 9 for each 7-byte type 96 column;
    // for example Restricted4 ends at 93, so Deleted begins at 95.
    IDLSCHH_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "IdlSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "Preferred", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 7, szName = "Restricted1", siType = 96, lPrec = 6, lBegPos = 59, lEndPos = 66, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 8, szName = "Restricted2", siType = 96, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 9, szName = "Restricted3", siType = 96, lPrec = 6, lBegPos = 77, lEndPos = 84, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 10, szName = "Restricted4", siType = 96, lPrec = 6, lBegPos = 86, lEndPos = 93, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 13, szName = "Enforced", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 14, szName = "MaxWaitDays", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 15, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 16, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 17, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 155, lEndPos = 163, lMaxLen = 8 }
    };
    
    // The first index is neither primary nor unique, so several rows may share an Id value; its
    // key length 10 is the 8 bytes of Id plus 2. The order of this list matters because the header
    // points at the primary index by position.
    IDLSCHH_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "IDLSCHH",
            siIdxId = 1, szName = "IDLSCHH_IDEALSCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = new short[] { 2 }
        },
        new stHdrOO4Oindex
        {
            szTableName = "IDLSCHH",
            siIdxId = 2, szName = "IDLSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        }
    };
    
    // siPrimaryIdx 1 selects the second list entry, IDLSCHH_PRIMARY, whose siIdxId is 2; moving
    // entries in the index list means this number has to change as well. lRecSize 165 is 163 + 2.
    IDLSCHH_tab = new stHdrOO4Otbl
    {
        szTableName = "IDLSCHH", siNumCol = 17, lRecSize = 165, lBufSize = 242, pColumn = IDLSCHH_col, siNumIdx = 2,
        siPrimaryIdx = 1, pIndex = IDLSCHH_idx
    };
}
}

/// <summary>
/// Layout of ILOG: seven columns and a one-column primary key.
/// </summary>
public class ILOG
{
public List<stHdrOO4Ocol> ILOG_col { get; set; }
public List<stHdrOO4Oindex> ILOG_idx { get; set; }
public stHdrOO4Otbl ILOG_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return ILOG_tab;
}

public ILOG()
{
    // For the type 1 columns lMaxLen is lPrec + 1, so UserName with 100 takes 101 bytes, running
    // 10 to 111, and Terminal with 128 takes 129, running 143 to 272. The type 12 Date column
    // takes 8 bytes like the type 2 columns.
    ILOG_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "iLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101 },
        new stHdrOO4Ocol { siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 143, lEndPos = 272, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 7, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 274, lEndPos = 282, lMaxLen = 8 }
    };
    
    // The key is column 1, iLog alone: 8 bytes plus 2 gives lKeyLen 10.
    ILOG_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "ILOG",
            siIdxId = 1, szName = "ILOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        }
    };
    
    // lRecSize 284 is the last end 282 plus 2. siNumCol and siNumIdx are literals, so they must be
    // edited together with the lists when columns or indexes are added or removed.
    ILOG_tab = new stHdrOO4Otbl
    {
        szTableName = "ILOG", siNumCol = 7, lRecSize = 284, lBufSize = 306, pColumn = ILOG_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = ILOG_idx
    };
}
}

/// <summary>
/// Layout of IMPLNADD: fourteen columns, mostly text, keyed on the first one.
/// </summary>
public class IMPLNADD
{
public List<stHdrOO4Ocol> IMPLNADD_col { get; set; }
public List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }
public stHdrOO4Otbl IMPLNADD_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return IMPLNADD_tab;
}

public IMPLNADD()
{
    // The 255-precision text columns take 256 bytes each, so offsets step by 258 (0, 258, 516 and
    // so on); the three 129-byte Size columns step by 131 (2322, 2453, 2584); ManualEntry is the
    // single 8-byte type 2 column.
    IMPLNADD_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 3, szName = "BrandName", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 4, szName = "VersionNumber", siType = 1, lPrec = 255, lBegPos = 774, lEndPos = 1030, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 5, szName = "CompanyName", siType = 1, lPrec = 255, lBegPos = 1032, lEndPos = 1288, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 6, szName = "MRISafetySts", siType = 1, lPrec = 255, lBegPos = 1290, lEndPos = 1546, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 7, szName = "LabelContainsNRL", siType = 1, lPrec = 255, lBegPos = 1548, lEndPos = 1804, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 8, szName = "LabelNoNRL", siType = 1, lPrec = 255, lBegPos = 1806, lEndPos = 2062, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 9, szName = "DeviceDescription", siType = 1, lPrec = 255, lBegPos = 2064, lEndPos = 2320, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 10, szName = "SizeType", siType = 1, lPrec = 128, lBegPos = 2322, lEndPos = 2451, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 11, szName = "SizeUnit", siType = 1, lPrec = 128, lBegPos = 2453, lEndPos = 2582, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 12, szName = "SizeValue", siType = 1, lPrec = 128, lBegPos = 2584, lEndPos = 2713, lMaxLen = 129 },
        new stHdrOO4Ocol { siColId = 13, szName = "SizeString", siType = 1, lPrec = 255, lBegPos = 2715, lEndPos = 2971, lMaxLen = 256 },
        new stHdrOO4Ocol { siColId = 14, szName = "ManualEntry", siType = 2, lPrec = 5, lBegPos = 2973, lEndPos = 2981, lMaxLen = 8 }
    };
    
    // lKeyLen 258 is the 256 bytes of DeviceId plus 2, the widest key in these tables.
    IMPLNADD_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "IMPLNADD",
            siIdxId = 1, szName = "IMPLNADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258,
            siColIdxId = new short[] { 1 }
        }
    };
    
    // lRecSize 2983 is the last end 2981 plus 2.
    IMPLNADD_tab = new stHdrOO4Otbl
    {
        szTableName = "IMPLNADD", siNumCol = 14, lRecSize = 2983, lBufSize = 3010, pColumn = IMPLNADD_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = IMPLNADD_idx
    };
}
}

/// <summary>
/// Layout of INDACC: four type 2 columns with a composite primary key.
/// </summary>
public class INDACC
{
public List<stHdrOO4Ocol> INDACC_col { get; set; }
public List<stHdrOO4Oindex> INDACC_idx { get; set; }
public stHdrOO4Otbl INDACC_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return INDACC_tab;
}

public INDACC()
{
    // All four columns are 8-byte type 2 values, so they start every 10 bytes: 0, 10, 20, 30.
    INDACC_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
    };
    
    // The key joins Indicat and SLevel, giving (8 + 2) + (8 + 2) = 20; because it is unique, the
    // pair must be unique, not either column by itself.
    INDACC_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "INDACC",
            siIdxId = 1, szName = "INDACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        }
    };
    
    // lRecSize 40 is the last end 38 plus 2.
    INDACC_tab = new stHdrOO4Otbl
    {
        szTableName = "INDACC", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = INDACC_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = INDACC_idx
    };
}
}

/// <summary>
/// Layout of INDEVENT: two type 2 columns that together form the primary key.
/// </summary>
public class INDEVENT
{
public List<stHdrOO4Ocol> INDEVENT_col { get; set; }
public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }
public stHdrOO4Otbl INDEVENT_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return INDEVENT_tab;
}

public INDEVENT()
{
    INDEVENT_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "EventId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
    };
    
    // Both columns are in the key, so lKeyLen 20 equals the whole record size.
    INDEVENT_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "INDEVENT",
            siIdxId = 1, szName = "INDEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        }
    };
    
    // lRecSize 20 is the last end 18 plus 2, with siNumCol 2 matching the two list entries.
    INDEVENT_tab = new stHdrOO4Otbl
    {
        szTableName = "INDEVENT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = INDEVENT_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = INDEVENT_idx
    };
}
}

/// <summary>
/// Layout of INDICAT: thirteen columns keyed on the first.
/// </summary>
public class INDICAT
{
public List<stHdrOO4Ocol> INDICAT_col { get; set; }
public List<stHdrOO4Oindex> INDICAT_idx { get; set; }
public stHdrOO4Otbl INDICAT_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return INDICAT_tab;
}

public INDICAT()
{
    // The 50-precision text columns take 51 bytes each; for example Description runs 10 to 61, so
    // IndicatorType starts at 63.
    INDICAT_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
        new stHdrOO4Ocol { siColId = 3, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51 },
        new stHdrOO4Ocol { siColId = 5, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 10, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 11, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 186, lEndPos = 237, lMaxLen = 51 },
        new stHdrOO4Ocol { siColId = 12, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 13, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8 }
    };
    
    // The key is column 1, Indicat, giving 8 + 2 = 10 bytes.
    INDICAT_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "INDICAT",
            siIdxId = 1, szName = "INDICAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        }
    };
    
    // lRecSize 259 is the last end 257 plus 2; siPrimaryIdx 0 selects the only index.
    INDICAT_tab = new stHdrOO4Otbl
    {
        szTableName = "INDICAT", siNumCol = 13, lRecSize = 259, lBufSize = 322, pColumn = INDICAT_col, siNumIdx = 1,
        siPrimaryIdx = 0, pIndex = INDICAT_idx
    };
}
}
}
