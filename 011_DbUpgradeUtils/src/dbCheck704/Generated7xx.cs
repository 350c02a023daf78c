/*
 * Builds fixed, in-memory descriptions of seven tables: their columns, indexes and overall record
 * layout. Each class builds in its constructor a column list, then an index list, then a table
 * record that holds both lists with counts and sizes, and GetTableDefn hands that record out. The
 * layouts follow one arithmetic rule. Each column ends at lBegPos plus lMaxLen, and the next
 * column begins two bytes later. lRecSize is the last lEndPos plus two, and an index's lKeyLen is
 * its key column's lMaxLen plus two. Nothing here computes these values, so any edit to one value
 * must be carried through to the others by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Ocol, stHdrOO4Oindex, stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck704
{
/// <summary>
/// Describes the OVERDUE table. The other six classes have the same shape: three public properties
/// set in the constructor and a getter for the table record.
/// </summary>
public class OVERDUE
{
    /// <summary>
    /// Columns are listed in siColId order from 1 to 12, and their byte offsets rise in that same
    /// order.
    /// </summary>
    public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
    /// <summary>
    /// Holds a single index, the primary key on the first column.
    /// </summary>
    public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
    /// <summary>
    /// The table record built last in the constructor; it points at the two lists above.
    /// </summary>
    public stHdrOO4Otbl OVERDUE_tab { get; set; }

    /// <summary>
    /// Returns whatever OVERDUE_tab holds now. Because the setter is public, this is the
    /// constructor's record unless a caller has replaced it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return OVERDUE_tab;}

    /// <summary>
    /// The table record must be built after the two lists, because its initializer reads
    /// OVERDUE_col and OVERDUE_idx. Moved earlier, pColumn and pIndex would be given null.
    /// Replacing OVERDUE_col afterwards does not change pColumn, which still holds the list built
    /// here.
    /// </summary>
    public OVERDUE()
    {
        // Offsets trace as follows: Overdue spans 0 to 7 (lMaxLen 7), so Description begins at 9.
        // Columns with siType 96 take lPrec plus one bytes, so lPrec 50 gives 51. Columns with
        // siType 2 always take 8 bytes, whether lPrec is 5 or 10.
        OVERDUE_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"Overdue", siType = 96,  lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol(){siColId = 2, szName = @"Description", siType = 96,  lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 3, szName = @"FunctionName", siType = 96,  lPrec = 50, lBegPos = 62, lEndPos = 113, lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 4, szName = @"Limit", siType = 2,  lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5, szName = @"Period", siType = 2,  lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 6, szName = @"Active", siType = 2,  lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 7, szName = @"PerProducer", siType = 2,  lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 8, szName = @"AffectPatAssign", siType = 2,  lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 9, szName = @"MsgOnLimit", siType = 96,  lPrec = 6, lBegPos = 165, lEndPos = 172, lMaxLen = 7},
            new stHdrOO4Ocol(){siColId = 10, szName = @"MsgOnExtension", siType = 96,  lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7},
            new stHdrOO4Ocol(){siColId = 11, szName = @"MsgFrequency", siType = 2,  lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 12, szName = @"MsgPeriod", siType = 2,  lPrec = 5, lBegPos = 193, lEndPos = 201, lMaxLen = 8},
        };
        // siColIdxId lists siColId values, not list positions, so { 1 } means the Overdue column.
        // lKeyLen 9 is that column's lMaxLen 7 plus 2.
        OVERDUE_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"OVERDUE",siIdxId = 1,szName = @"OVERDUE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[] { 1 }},
        };
        // siNumCol 12 and siNumIdx 1 repeat the list counts. lRecSize 203 is the last column's
        // lEndPos 201 plus 2. siPrimaryIdx 0 is the zero-based position of the primary index in
        // pIndex.
        OVERDUE_tab = new stHdrOO4Otbl()
        {
            szTableName = @"OVERDUE",
            siNumCol = 12,
            lRecSize = 203,
            lBufSize = 258,
            pColumn = OVERDUE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = OVERDUE_idx
        };
    }
}
/// <summary>
/// Describes the PACCDA table with five columns and one primary index.
/// </summary>
public class PACCDA
{
    public List<stHdrOO4Ocol> PACCDA_col { get; set; }
    public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
    public stHdrOO4Otbl PACCDA_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PACCDA_tab;}

    public PACCDA()
    {
        // Every column here takes 8 bytes, whether it is siType 2 or siType 12 and whether lPrec
        // is 1, 5 or 10. Each offset is therefore 10 past the previous one: 0, 10, 20, 30, 40.
        PACCDA_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"PaccdaId", siType = 2,  lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"Patient", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = @"Date", siType = 12,  lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 4, szName = @"User", siType = 2,  lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5, szName = @"ActionType", siType = 2,  lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        };
        // lKeyLen 10 is the 8-byte PaccdaId column plus 2.
        PACCDA_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PACCDA",siIdxId = 1,szName = @"PACCDA_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        };
        // lRecSize 50 is ActionType's lEndPos 48 plus 2.
        PACCDA_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PACCDA",
            siNumCol = 5,
            lRecSize = 50,
            lBufSize = 74,
            pColumn = PACCDA_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PACCDA_idx
        };
    }
}
/// <summary>
/// Describes the PAFILES table. It has one large siType 113 column and two index entries.
/// </summary>
public class PAFILES
{
    public List<stHdrOO4Ocol> PAFILES_col { get; set; }
    public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
    public stHdrOO4Otbl PAFILES_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PAFILES_tab;}

    public PAFILES()
    {
        // FILEBLOB takes 484 bytes, from 10 to 494. siType 1 and siType 0 columns follow the same
        // plus-one rule as siType 96: lPrec 50 gives 51, lPrec 200 gives 201 and lPrec 11 gives
        // 12. An lPrec of 0 on a siType 2 column still gives 8 bytes.
        PAFILES_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"PAFILESID", siType = 2,  lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"FILEBLOB", siType = 113,  lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484},
            new stHdrOO4Ocol(){siColId = 3, szName = @"FILEMIME", siType = 1,  lPrec = 50, lBegPos = 496, lEndPos = 547, lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 4, szName = @"CREATEDATE", siType = 0,  lPrec = 11, lBegPos = 549, lEndPos = 561, lMaxLen = 12},
            new stHdrOO4Ocol(){siColId = 5, szName = @"FILENAME", siType = 1,  lPrec = 200, lBegPos = 563, lEndPos = 764, lMaxLen = 201},
            new stHdrOO4Ocol(){siColId = 6, szName = @"DIMENSION", siType = 1,  lPrec = 50, lBegPos = 766, lEndPos = 817, lMaxLen = 51},
        };
        // The second entry has no key columns: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId.
        // Any loop over its key columns runs zero times, yet it still counts toward siNumIdx. Only
        // PAFILES and PANAVCONTENT carry such an entry, and they are also the only tables with a
        // 484-byte siType 112 or 113 column.
        PAFILES_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PAFILES",siIdxId = 1,szName = @"PAFILES_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        new stHdrOO4Oindex(){szTableName = @"PAFILES",siIdxId = 2,szName = @"SYS_IL0000035180C00002$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId = new short[] {  }},
        };
        // lRecSize 819 is FILENAME… no, DIMENSION's lEndPos 817 plus 2. siNumIdx 2 counts the
        // key-less index as well.
        PAFILES_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PAFILES",
            siNumCol = 6,
            lRecSize = 819,
            lBufSize = 834,
            pColumn = PAFILES_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = PAFILES_idx
        };
    }
}
/// <summary>
/// Describes the PANAV table with ten columns and one primary index.
/// </summary>
public class PANAV
{
    public List<stHdrOO4Ocol> PANAV_col { get; set; }
    public List<stHdrOO4Oindex> PANAV_idx { get; set; }
    public stHdrOO4Otbl PANAV_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PANAV_tab;}

    public PANAV()
    {
        // PANAVNAME with lPrec 256 takes 257 bytes, from 10 to 267. The siType 2 columns stay at 8
        // bytes whether lPrec is 38 or 0.
        PANAV_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"PANAVID", siType = 2,  lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"PANAVNAME", siType = 1,  lPrec = 256, lBegPos = 10, lEndPos = 267, lMaxLen = 257},
            new stHdrOO4Ocol(){siColId = 3, szName = @"PANAVACTIVE", siType = 2,  lPrec = 38, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 4, szName = @"PANAVAUTH", siType = 2,  lPrec = 38, lBegPos = 279, lEndPos = 287, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5, szName = @"PANAVPRIORITY", siType = 2,  lPrec = 0, lBegPos = 289, lEndPos = 297, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 6, szName = @"PATEMPLATEID_FK", siType = 2,  lPrec = 0, lBegPos = 299, lEndPos = 307, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 7, szName = @"PAPARENTID", siType = 2,  lPrec = 0, lBegPos = 309, lEndPos = 317, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 8, szName = @"Type", siType = 2,  lPrec = 0, lBegPos = 319, lEndPos = 327, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 9, szName = @"PANAVHIDERES", siType = 2,  lPrec = 38, lBegPos = 329, lEndPos = 337, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 10, szName = @"PANAVFIRSTACCESS", siType = 2,  lPrec = 38, lBegPos = 339, lEndPos = 347, lMaxLen = 8},
        };
        // The single primary key is on PANAVID; lKeyLen 10 is its 8 bytes plus 2.
        PANAV_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PANAV",siIdxId = 1,szName = @"PANAV_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        };
        // lRecSize 349 is PANAVFIRSTACCESS's lEndPos 347 plus 2.
        PANAV_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PANAV",
            siNumCol = 10,
            lRecSize = 349,
            lBufSize = 394,
            pColumn = PANAV_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PANAV_idx
        };
    }
}
/// <summary>
/// Describes the PANAVCONTENT table. It ends with a large siType 112 column and has two index
/// entries.
/// </summary>
public class PANAVCONTENT
{
    public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
    public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
    public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PANAVCONTENT_tab;}

    public PANAVCONTENT()
    {
        // The siType 112 column is last and takes 484 bytes, from 83 to 567. The siType 1 name
        // column takes lPrec 50 plus one, giving 51.
        PANAVCONTENT_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"PANAVCONTENTID", siType = 2,  lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"PANAVID_FK", siType = 2,  lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = @"PANAVCONTENTNAME", siType = 1,  lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 4, szName = @"PANAVCONTENTTYPE", siType = 2,  lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5, szName = @"PANAVCONTENT", siType = 112,  lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484},
        };
        // This follows the same pattern as PAFILES: a primary key on column 1, then an entry with
        // no key columns and zero key length.
        PANAVCONTENT_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PANAVCONTENT",siIdxId = 1,szName = @"PANAVCONTENT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        new stHdrOO4Oindex(){szTableName = @"PANAVCONTENT",siIdxId = 2,szName = @"SYS_IL0000035177C00005$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId = new short[] {  }},
        };
        // lRecSize 569 is PANAVCONTENT's lEndPos 567 plus 2. siNumIdx 2 includes the key-less
        // entry.
        PANAVCONTENT_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PANAVCONTENT",
            siNumCol = 5,
            lRecSize = 569,
            lBufSize = 590,
            pColumn = PANAVCONTENT_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = PANAVCONTENT_idx
        };
    }
}
/// <summary>
/// Describes the PAPASRES table with ten columns and one primary index.
/// </summary>
public class PAPASRES
{
    public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
    public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
    public stHdrOO4Otbl PAPASRES_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PAPASRES_tab;}

    public PAPASRES()
    {
        // Variable-width and fixed columns mix here. UserName and Email (siType 1, lPrec 100) take
        // 101 bytes each, First (siType 96, lPrec 30) takes 31, and the siType 12 and siType 2
        // columns take 8.
        PAPASRES_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"PasResId", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"PatientId", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = @"UserName", siType = 1,  lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101},
            new stHdrOO4Ocol(){siColId = 4, szName = @"First", siType = 96,  lPrec = 30, lBegPos = 123, lEndPos = 154, lMaxLen = 31},
            new stHdrOO4Ocol(){siColId = 5, szName = @"Birth", siType = 12,  lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 6, szName = @"Email", siType = 1,  lPrec = 100, lBegPos = 166, lEndPos = 267, lMaxLen = 101},
            new stHdrOO4Ocol(){siColId = 7, szName = @"RequestDateTime", siType = 12,  lPrec = 1, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 8, szName = @"ExpiryDateTime", siType = 12,  lPrec = 1, lBegPos = 279, lEndPos = 287, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 9, szName = @"Error", siType = 2,  lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 10, szName = @"ProcessType", siType = 2,  lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8},
        };
        // The primary key is on PasResId; lKeyLen 10 is its 8 bytes plus 2.
        PAPASRES_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PAPASRES",siIdxId = 1,szName = @"PAPASRES_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        };
        // lRecSize 309 is ProcessType's lEndPos 307 plus 2.
        PAPASRES_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PAPASRES",
            siNumCol = 10,
            lRecSize = 309,
            lBufSize = 346,
            pColumn = PAPASRES_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PAPASRES_idx
        };
    }
}
/// <summary>
/// Describes the PAT2HIS table. It has fifteen columns and is the only table here whose primary
/// index is not listed first.
/// </summary>
public class PAT2HIS
{
    public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
    public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
    public stHdrOO4Otbl PAT2HIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return PAT2HIS_tab;}

    public PAT2HIS()
    {
        // The name and state columns are siType 96 and take lPrec plus one bytes: lPrec 31 gives
        // 32 and lPrec 32 gives 33. For example, ChartId spans 30 to 46, so LastName begins at 48.
        PAT2HIS_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol(){siColId = 1, szName = @"Pat2His", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = @"HistoryType", siType = 2,  lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = @"Auto", siType = 2,  lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 4, szName = @"ChartId", siType = 96,  lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16},
            new stHdrOO4Ocol(){siColId = 5, szName = @"LastName", siType = 96,  lPrec = 31, lBegPos = 48, lEndPos = 80, lMaxLen = 32},
            new stHdrOO4Ocol(){siColId = 6, szName = @"FirstName", siType = 96,  lPrec = 31, lBegPos = 82, lEndPos = 114, lMaxLen = 32},
            new stHdrOO4Ocol(){siColId = 7, szName = @"MidName", siType = 96,  lPrec = 31, lBegPos = 116, lEndPos = 148, lMaxLen = 32},
            new stHdrOO4Ocol(){siColId = 8, szName = @"Status", siType = 2,  lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 9, szName = @"User", siType = 2,  lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 10, szName = @"PtxPId", siType = 2,  lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 11, szName = @"ToothState", siType = 96,  lPrec = 32, lBegPos = 180, lEndPos = 213, lMaxLen = 33},
            new stHdrOO4Ocol(){siColId = 12, szName = @"PermanentState", siType = 96,  lPrec = 32, lBegPos = 215, lEndPos = 248, lMaxLen = 33},
            new stHdrOO4Ocol(){siColId = 13, szName = @"PrimaryState", siType = 96,  lPrec = 32, lBegPos = 250, lEndPos = 283, lMaxLen = 33},
            new stHdrOO4Ocol(){siColId = 14, szName = @"Date", siType = 12,  lPrec = 1, lBegPos = 285, lEndPos = 293, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 15, szName = @"StationId", siType = 2,  lPrec = 10, lBegPos = 295, lEndPos = 303, lMaxLen = 8},
        };
        // The first entry is a non-unique, non-primary index on Auto, which is siColId 3 and takes
        // 8 bytes plus 2, giving lKeyLen 10. The primary key therefore comes second, with siIdxId
        // 2.
        PAT2HIS_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex(){szTableName = @"PAT2HIS",siIdxId = 1,szName = @"PAT2HIS_AUTO",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 3 }},
        new stHdrOO4Oindex(){szTableName = @"PAT2HIS",siIdxId = 2,szName = @"PAT2HIS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
        };
        // siPrimaryIdx 1 is the zero-based list position of PAT2HIS_PRIMARY, while its siIdxId is
        // 2. Reordering PAT2HIS_idx means changing this value to match. lRecSize 305 is
        // StationId's lEndPos 303 plus 2.
        PAT2HIS_tab = new stHdrOO4Otbl()
        {
            szTableName = @"PAT2HIS",
            siNumCol = 15,
            lRecSize = 305,
            lBufSize = 354,
            pColumn = PAT2HIS_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = PAT2HIS_idx
        };
    }
}
}
