/*
 * Builds fixed, in-memory descriptions of eight database tables, one class per table. Each
 * constructor fills a column list with name, type code, precision and byte positions, then fills
 * an index list whose entries name key columns by siColId, then wraps both lists in a table header
 * that GetTableDefn returns. Every value is a literal, so the classes share no state and each new
 * instance builds its own lists. The layouts follow one rule throughout: a column ends at lBegPos
 * + lMaxLen, the next column starts two bytes after that end, and lRecSize is the last column's
 * lEndPos plus two.
 */
namespace DbUpgradeUtils.dbCheck704
{
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

//////////////////////////////////////////////////////////////////////////////
// FITEMCOL
//////////////////////////////////////////////////////////////////////////////

public class FITEMCOL
{
    /// <summary>
    /// Column descriptions in siColId order. The siColId values are one-based, and the index
    /// entries' siColIdxId arrays refer to them.
    /// </summary>
    public List<stHdrOO4Ocol> FITEMCOL_col { get; set; }
    /// <summary>
    /// Index descriptions in the order they were added; the header's siPrimaryIdx is a position in
    /// this list.
    /// </summary>
    public List<stHdrOO4Oindex> FITEMCOL_idx { get; set; }
    /// <summary>
    /// Built last in the constructor from the two lists above. Replacing FITEMCOL_col or
    /// FITEMCOL_idx later through their setters does not touch this header object, which was given
    /// the lists that existed at construction.
    /// </summary>
    public stHdrOO4Otbl FITEMCOL_tab { get; set; }

    /// <summary>
    /// Returns whatever FITEMCOL_tab holds. That is the header built in the constructor unless the
    /// public setter has since replaced it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return FITEMCOL_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FITEMCOL()
    {
        // Worked layout: FItemCol spans bytes 0..8, so FItem starts at 8 + 2 = 10. AnsText, with
        // lPrec 50, has lMaxLen 51 and ends at 40 + 51 = 91, so AnsList starts at 93. Every siType
        // 2 and siType 12 column spans 8 bytes, whatever its lPrec.
        FITEMCOL_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "Column", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "AnsText", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 6, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 93, lEndPos = 100, lMaxLen = 7},
            new stHdrOO4Ocol() {siColId = 7, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 102, lEndPos = 153, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 8, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 155, lEndPos = 163, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 9, szName = "CanChangeText", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 10, szName = "CanDelete", siType = 2, lPrec = 5, lBegPos = 175, lEndPos = 183, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 11, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 185, lEndPos = 193, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 12, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 195, lEndPos = 203, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 14, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 215, lEndPos = 223, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 15, szName = "OrgFItemCol", siType = 2, lPrec = 10, lBegPos = 225, lEndPos = 233, lMaxLen = 8}
        };

        // siIdxId is one-based, but siPrimaryIdx in the header counts positions in this list from
        // zero.
        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // Non-unique single-column key on siColId 2 (FItem). lKeyLen 10 equals that column's slot
        // width, 18 − 10 + 2.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FITEMCOL",
            siIdxId = 1,
            szName = "FITEMCOL_FITEM",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 2 }
        });

        // The primary key is the second entry, so the header below sets siPrimaryIdx to 1. Moving
        // this entry means changing that value too.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FITEMCOL",
            siIdxId = 2,
            szName = "FITEMCOL_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        FITEMCOL_idx = ablIndex;

        // Must run after both lists are assigned, because the initializer reads FITEMCOL_col and
        // FITEMCOL_idx; built earlier, it would get null references. lRecSize 235 is OrgFItemCol's
        // lEndPos 233 plus 2. siNumCol and siNumIdx must match the list counts of 15 and 2.
        // lBufSize is a separate literal and is not computed from the other values here.
        FITEMCOL_tab = new stHdrOO4Otbl()
        {
            szTableName = "FITEMCOL",
            siNumCol = 15,
            lRecSize = 235,
            lBufSize = 306,
            pColumn = FITEMCOL_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = FITEMCOL_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FITEMREQ
//////////////////////////////////////////////////////////////////////////////

public class FITEMREQ
{
    /// <summary>
    /// Same shape as the FITEMCOL class: column list, index list, then a header built from both.
    /// </summary>
    public List<stHdrOO4Ocol> FITEMREQ_col { get; set; }
    public List<stHdrOO4Oindex> FITEMREQ_idx { get; set; }
    public stHdrOO4Otbl FITEMREQ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FITEMREQ_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FITEMREQ()
    {
        // FStatus, with siType 96 and lPrec 6, has lMaxLen 7 and ends at 20 + 7 = 27.
        FITEMREQ_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "FItemReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // Non-unique two-column key over FItem, then FStatus. lKeyLen 19 is the sum of their slot
        // widths, (18 − 10 + 2) + (27 − 20 + 2) = 10 + 9. The order in siColIdxId is the key
        // order, and siFldsInKey must equal the array length.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FITEMREQ",
            siIdxId = 1,
            szName = "FITEMREQ_FITEMFSTATUS",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[] { 2, 3 }
        });

        // As in FITEMCOL, the primary key is the second list entry, so siPrimaryIdx below is 1.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FITEMREQ",
            siIdxId = 2,
            szName = "FITEMREQ_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        FITEMREQ_idx = ablIndex;

        // lRecSize 29 is FStatus's lEndPos 27 plus 2. siNumCol 3 and siNumIdx 2 must track the
        // list counts.
        FITEMREQ_tab = new stHdrOO4Otbl()
        {
            szTableName = "FITEMREQ",
            siNumCol = 3,
            lRecSize = 29,
            lBufSize = 38,
            pColumn = FITEMREQ_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = FITEMREQ_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FORM
//////////////////////////////////////////////////////////////////////////////

public class FORM
{
    public List<stHdrOO4Ocol> FORM_col { get; set; }
    public List<stHdrOO4Oindex> FORM_idx { get; set; }
    public stHdrOO4Otbl FORM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FORM_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FORM()
    {
        // Instructions, with lPrec 4000 and lMaxLen 4001, fills bytes 112..4113 and pushes
        // CanBeAssigned to 4115. It takes up most of the 4125-byte record.
        FORM_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "Multiple", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 6, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 8, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 9, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 10, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 112, lEndPos = 4113, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 11, szName = "CanBeAssigned", siType = 2, lPrec = 5, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // Non-unique index on Id (siColId 3) rather than on the first column. lKeyLen 10 is that
        // column's 8-byte span plus 2.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORM",
            siIdxId = 1,
            szName = "FORM_ID",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 3 }
        });

        // Primary key on Code (siColId 1), a siType 96 column 7 bytes wide. Its lKeyLen is
        // therefore 7 + 2 = 9, not the 10 seen for numeric keys.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORM",
            siIdxId = 2,
            szName = "FORM_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[] { 1 }
        });

        FORM_idx = ablIndex;

        // siPrimaryIdx 1 points at the second list entry, FORM_PRIMARY. lRecSize 4125 is
        // CanBeAssigned's lEndPos 4123 plus 2.
        FORM_tab = new stHdrOO4Otbl()
        {
            szTableName = "FORM",
            siNumCol = 11,
            lRecSize = 4125,
            lBufSize = 4170,
            pColumn = FORM_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = FORM_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FORMLIST
//////////////////////////////////////////////////////////////////////////////

public class FORMLIST
{
    public List<stHdrOO4Ocol> FORMLIST_col { get; set; }
    public List<stHdrOO4Oindex> FORMLIST_idx { get; set; }
    public stHdrOO4Otbl FORMLIST_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FORMLIST_tab;
    }

    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FORMLIST()
    {
        // Four columns: two siType 96 text codes followed by two numeric flags of 8 bytes each.
        FORMLIST_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "IsASA", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // This is the table's only index and its primary key, a composite of ListCode and Type.
        // lKeyLen 19 is 9 for the 7-byte ListCode slot plus 10 for Type, whose lPrec is 5 but
        // whose slot is still 8 bytes.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORMLIST",
            siIdxId = 1,
            szName = "FORMLIST_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[] { 1, 3 }
        });

        FORMLIST_idx = ablIndex;

        // The primary key is the first and only entry, so siPrimaryIdx is 0 here, unlike in
        // FITEMCOL and FORM. lRecSize 62 is 60 + 2.
        FORMLIST_tab = new stHdrOO4Otbl()
        {
            szTableName = "FORMLIST",
            siNumCol = 4,
            lRecSize = 62,
            lBufSize = 74,
            pColumn = FORMLIST_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = FORMLIST_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FORMRPT
//////////////////////////////////////////////////////////////////////////////

public class FORMRPT
{
    public List<stHdrOO4Ocol> FORMRPT_col { get; set; }
    public List<stHdrOO4Oindex> FORMRPT_idx { get; set; }
    public stHdrOO4Otbl FORMRPT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FORMRPT_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FORMRPT()
    {
        // CONTENT has siType 113 and lPrec 1 but a 484-byte slot (331..815), so its width comes
        // from lMaxLen, not lPrec. FilePath, at lPrec 255, takes 256 bytes.
        FORMRPT_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "FormRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "ReportName", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256},
            new stHdrOO4Ocol() {siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484},
            new stHdrOO4Ocol() {siColId = 6, szName = "BeforeProcedure", siType = 1, lPrec = 50, lBegPos = 817, lEndPos = 868, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 7, szName = "AfterProcedure", siType = 1, lPrec = 50, lBegPos = 870, lEndPos = 921, lMaxLen = 51}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // The primary key comes first here, so the header uses siPrimaryIdx 0.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORMRPT",
            siIdxId = 1,
            szName = "FORMRPT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        // This unique index names no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
        // an empty array. A loop over its key columns therefore runs zero times, and its key is
        // not tied to any column in the list above.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORMRPT",
            siIdxId = 2,
            szName = "SYS_IL0000035246C00005$$",
            siPrimary = 0,
            siUnique = 1,
            siFldsInKey = 0,
            lKeyLen = 0,
            siColIdxId = new short[0]
        });

        FORMRPT_idx = ablIndex;

        // siNumIdx 2 counts the keyless entry as well. lRecSize 923 is AfterProcedure's lEndPos
        // 921 plus 2.
        FORMRPT_tab = new stHdrOO4Otbl()
        {
            szTableName = "FORMRPT",
            siNumCol = 7,
            lRecSize = 923,
            lBufSize = 942,
            pColumn = FORMRPT_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = FORMRPT_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FORMSIG
//////////////////////////////////////////////////////////////////////////////

public class FORMSIG
{
    public List<stHdrOO4Ocol> FORMSIG_col { get; set; }
    public List<stHdrOO4Oindex> FORMSIG_idx { get; set; }
    public stHdrOO4Otbl FORMSIG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FORMSIG_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FORMSIG()
    {
        // FormCode is a 7-byte siType 96 column that ends at 17, so FItem starts at 17 + 2 = 19
        // and each later column is offset by one byte from an all-numeric layout.
        FORMSIG_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "FormSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
            new stHdrOO4Ocol() {siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 6, szName = "Required", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 7, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // Single-column primary key on FormSig. This class declares no index on FormCode or FItem.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FORMSIG",
            siIdxId = 1,
            szName = "FORMSIG_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        FORMSIG_idx = ablIndex;

        // lRecSize 92 is NameRequired's lEndPos 90 plus 2. The only index is at position 0, hence
        // siPrimaryIdx 0.
        FORMSIG_tab = new stHdrOO4Otbl()
        {
            szTableName = "FORMSIG",
            siNumCol = 7,
            lRecSize = 92,
            lBufSize = 114,
            pColumn = FORMSIG_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = FORMSIG_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FSETTING
//////////////////////////////////////////////////////////////////////////////

public class FSETTING
{
    public List<stHdrOO4Ocol> FSETTING_col { get; set; }
    public List<stHdrOO4Oindex> FSETTING_idx { get; set; }
    public stHdrOO4Otbl FSETTING_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FSETTING_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FSETTING()
    {
        // Three lPrec 4000 text columns of 4001 bytes each make this the widest record here, at
        // 12813 bytes. Value runs 288..4289, LongDescription 4549..8550 and DefaultValue
        // 8552..12553.
        FSETTING_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
            new stHdrOO4Ocol() {siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256},
            new stHdrOO4Ocol() {siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // Composite primary key on User then Key. lKeyLen 268 is 10 for User plus 258 for Key's
        // 256-byte slot (266 − 10 + 2).
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FSETTING",
            siIdxId = 1,
            szName = "FSETTING_PK",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 268,
            siColIdxId = new short[] { 1, 2 }
        });

        FSETTING_idx = ablIndex;

        // lRecSize 12813 is Rules' lEndPos 12811 plus 2. siNumCol 9 must match the column list.
        FSETTING_tab = new stHdrOO4Otbl()
        {
            szTableName = "FSETTING",
            siNumCol = 9,
            lRecSize = 12813,
            lBufSize = 12830,
            pColumn = FSETTING_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = FSETTING_idx
        };
    }
}



//////////////////////////////////////////////////////////////////////////////
// FSITEREF
//////////////////////////////////////////////////////////////////////////////

public class FSITEREF
{
    public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
    public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
    public stHdrOO4Otbl FSITEREF_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return FSITEREF_tab;
    }


    //////////////////////////////////////////////////////////////////////
    // Constructor
    //////////////////////////////////////////////////////////////////////
    public FSITEREF()
    {
        // Id is followed by two lPrec 30 text columns of 31 bytes each.
        FSITEREF_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31}
        };

        List<stHdrOO4Oindex> ablIndex = new List<stHdrOO4Oindex>();

        // The composite key skips Value and uses Id (siColId 1) and Country (siColId 3). lKeyLen
        // 43 is 10 + (74 − 43 + 2). siColIdxId holds column ids, not list positions.
        ablIndex.Add(new stHdrOO4Oindex()
        {
            szTableName = "FSITEREF",
            siIdxId = 1,
            szName = "FSITEREF_PK",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 43,
            siColIdxId = new short[] { 1, 3 }
        });

        FSITEREF_idx = ablIndex;

        // lRecSize 76 is Country's lEndPos 74 plus 2. The single primary index is at position 0.
        FSITEREF_tab = new stHdrOO4Otbl()
        {
            szTableName = "FSITEREF",
            siNumCol = 3,
            lRecSize = 76,
            lBufSize = 82,
            pColumn = FSITEREF_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = FSITEREF_idx
        };
    }
}



} // END NAMESPACE DbUpgradeUtils.dbCheck704
