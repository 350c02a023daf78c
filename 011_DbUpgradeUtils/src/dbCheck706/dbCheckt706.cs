/*
 * Defines five fixed-record tables as schema objects. Each class builds three things in its
 * constructor: column descriptors with byte offsets, index descriptors that name columns by
 * siColId, and a table header holding counts, sizes and both lists. Callers construct a class and
 * read the header through GetTableDefn. In every table, each column spans lMaxLen bytes from
 * lBegPos, and the next column starts two bytes past the previous lEndPos. The record size is the
 * last lEndPos plus two, and an index's lKeyLen is the sum of lMaxLen plus two over its key
 * columns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Schema for USERSMSG: two columns, one unique primary index on the first column, and a header
    /// that ties them together. Every value is fixed in the constructor; nothing is computed at run
    /// time.
    /// </summary>
    public class USERSMSG
    {
        /// <summary>
        /// Column descriptors in siColId order, numbered from 1. The header's pColumn is assigned
        /// from this property at the end of the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        /// <summary>
        /// Index descriptors. siColIdxId entries name columns by their 1-based siColId, not by list
        /// position.
        /// </summary>
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        /// <summary>
        /// Holds the header that GetTableDefn returns, so assigning a new value here changes what
        /// that method reports.
        /// </summary>
        public stHdrOO4Otbl USERSMSG_tab { get; set; }

        /// <summary>
        /// Returns the USERSMSG_tab property with no checks or rebuilding. Its result therefore
        /// reflects any replacement of that property after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSMSG_tab;
        }
        /// <summary>
        /// Builds the columns first, then the indexes, then the header. The header reads pColumn
        /// and pIndex from the two list properties, which would still be null if the header were
        /// assigned earlier.
        /// </summary>
        public USERSMSG()
        {
            // Worked offsets: User spans bytes 0 to 8 (lMaxLen 8). Time begins at 10, two bytes
            // past User's end, and ends at 18. The header's lRecSize of 20 is that last end plus
            // two.
            USERSMSG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // siColId 1 is the value the primary index lists in siColIdxId below, so
                    // renumbering this column means changing the index too.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Time",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8}
            };
            // The single primary index keys on siColId 1 (User). Its lKeyLen of 10 is that
            // column's lMaxLen of 8 plus two.
            USERSMSG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siPrimary 1 and siUnique 1 mark this entry as the table's unique primary
                    // key. siIdxId starts at 1.
                    szTableName = "USERSMSG",
                    siIdxId = 1,
                    szName = "USERSMSG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol and siNumIdx restate the list counts (2 and 1) and must change with them.
            // siPrimaryIdx 0 is the zero-based list position of USERSMSG_PRIMARY; VACASETH below
            // shows the same rule with the value 1.
            USERSMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERSMSG",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = USERSMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = USERSMSG_idx
            };
        }
    }
    /// <summary>
    /// Schema for VACASET: 27 columns and three indexes, one unique primary index and two
    /// non-unique lookup indexes, one of them composite.
    /// </summary>
    public class VACASET
    {
        /// <summary>
        /// 27 column descriptors whose siColId values run from 1 to 27 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> VACASET_col { get; set; }
        /// <summary>
        /// Three index descriptors, with the primary first and the three-column key last.
        /// </summary>
        public List<stHdrOO4Oindex> VACASET_idx { get; set; }
        /// <summary>
        /// Header that GetTableDefn returns, built last in the constructor from the two lists.
        /// </summary>
        public stHdrOO4Otbl VACASET_tab { get; set; }

        /// <summary>
        /// Returns the VACASET_tab property as it stands, with no copy or validation here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACASET_tab;
        }
        /// <summary>
        /// A column added here must keep the layout rule: start two bytes past the previous
        /// lEndPos, and end at lBegPos plus lMaxLen. The header's siNumCol and lRecSize must then
        /// be updated to match.
        /// </summary>
        public VACASET()
        {
            // Worked offsets: VacaSet 0–8, Type 10–18, Provider 20–31 (lMaxLen 11), User 33–41,
            // Description 43–74 (lMaxLen 31). Each next start is two bytes past the previous end.
            // The remaining columns are 8 bytes each, up to AvailableClinic at 309–317.
            VACASET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Widths depend on the type code. The siType 2 columns take 8 bytes whether
                    // lPrec is 5 or 10, and siType 12 columns take 8 with lPrec 1. The siType 1
                    // and 96 columns take lPrec plus one, so 30 gives 31 and 10 gives 11.
                    siColId = 1,
                    szName = "VacaSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11},
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 43,
                    lEndPos = 74,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 76,
                    lEndPos = 107,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 109,
                    lEndPos = 117,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 8,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 119,
                    lEndPos = 127,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 9,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 129,
                    lEndPos = 137,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 10,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 11,
                    szName = "Cycle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 12,
                    szName = "CycleStart",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 13,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 169,
                    lEndPos = 177,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 14,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 179,
                    lEndPos = 187,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 15,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 189,
                    lEndPos = 197,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 16,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 199,
                    lEndPos = 207,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 17,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 209,
                    lEndPos = 217,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 18,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 219,
                    lEndPos = 227,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 19,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 229,
                    lEndPos = 237,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 20,
                    szName = "Imported",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 239,
                    lEndPos = 247,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 21,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 249,
                    lEndPos = 257,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 22,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 259,
                    lEndPos = 267,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 23,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 24,
                    szName = "CycleType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 25,
                    szName = "CycleFrq",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 26,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 299,
                    lEndPos = 307,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 27,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 309,
                    lEndPos = 317,
                    lMaxLen = 8}
            };
            // Indexes refer to columns by siColId. PROVIDER keys on column 3 (lMaxLen 11, so
            // lKeyLen 13). TYPE keys on Type, User and StartDate in that order, each 8 bytes plus
            // two, giving 30.
            VACASET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Unique primary index on VacaSet, column 1, with lKeyLen 10 = 8 + 2. Being
                    // first in the list, it matches siPrimaryIdx 0 in the header.
                    szTableName = "VACASET",
                    siIdxId = 1,
                    szName = "VACASET_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACASET",
                    siIdxId = 2,
                    szName = "VACASET_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACASET",
                    siIdxId = 3,
                    szName = "VACASET_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 4, 7 }
                }
            };
            // lRecSize 319 is the last column's lEndPos of 317 plus two. siNumCol 27 and siNumIdx
            // 3 must track the lengths of the two lists.
            VACASET_tab = new stHdrOO4Otbl
            {
                szTableName = "VACASET",
                siNumCol = 27,
                lRecSize = 319,
                lBufSize = 466,
                pColumn = VACASET_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = VACASET_idx
            };
        }
    }
    /// <summary>
    /// Schema for VACASETH: its own VacaSetH column followed by the same columns VACASET has, in
    /// the same order. Every shared column therefore sits ten bytes later than in VACASET.
    /// </summary>
    public class VACASETH
    {
        /// <summary>
        /// 28 columns. Column 2 is named VacaSet and has the same siType, lPrec and width as
        /// VACASET's column 1.
        /// </summary>
        public List<stHdrOO4Ocol> VACASETH_col { get; set; }
        /// <summary>
        /// Two indexes, with the primary one second in the list rather than first.
        /// </summary>
        public List<stHdrOO4Oindex> VACASETH_idx { get; set; }
        /// <summary>
        /// Header that GetTableDefn returns. Its siPrimaryIdx differs from the other tables because
        /// of the index order.
        /// </summary>
        public stHdrOO4Otbl VACASETH_tab { get; set; }

        /// <summary>
        /// Returns the VACASETH_tab property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACASETH_tab;
        }
        /// <summary>
        /// Builds columns, then indexes, then the header, in the same order and for the same reason
        /// as the other constructors.
        /// </summary>
        public VACASETH()
        {
            // Offsets: VacaSetH 0–8, VacaSet 10–18, then Type 20–28 and Provider 30–41. From Type
            // onward, each column's positions equal VACASET's plus ten, ending with
            // AvailableClinic at 319–327.
            VACASETH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // VacaSetH is the only column here with no counterpart in VACASET, and it is
                    // the one the primary index keys on.
                    siColId = 1,
                    szName = "VacaSetH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "VacaSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 41,
                    lMaxLen = 11},
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 86,
                    lEndPos = 117,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 8,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 119,
                    lEndPos = 127,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 9,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 129,
                    lEndPos = 137,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 10,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 11,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 12,
                    szName = "Cycle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 13,
                    szName = "CycleStart",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 169,
                    lEndPos = 177,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 14,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 179,
                    lEndPos = 187,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 15,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 189,
                    lEndPos = 197,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 16,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 199,
                    lEndPos = 207,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 17,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 209,
                    lEndPos = 217,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 18,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 219,
                    lEndPos = 227,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 19,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 229,
                    lEndPos = 237,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 20,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 239,
                    lEndPos = 247,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 21,
                    szName = "Imported",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 249,
                    lEndPos = 257,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 22,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 259,
                    lEndPos = 267,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 23,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 24,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 25,
                    szName = "CycleType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 26,
                    szName = "CycleFrq",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 299,
                    lEndPos = 307,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 27,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 309,
                    lEndPos = 317,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 28,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 319,
                    lEndPos = 327,
                    lMaxLen = 8}
            };
            // The non-unique VACASETH_ID index on column 2 (VacaSet) comes first and the primary
            // index second, which is why the header's siPrimaryIdx is 1.
            VACASETH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Non-unique, so several rows may share a column-2 value. lKeyLen 10 = 8 + 2.
                    szTableName = "VACASETH",
                    siIdxId = 1,
                    szName = "VACASETH_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACASETH",
                    siIdxId = 2,
                    szName = "VACASETH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siPrimaryIdx 1 points at VACASETH_PRIMARY, the second list entry; 0 would instead
            // point at the non-unique VACASETH_ID. lRecSize 329 = 327 + 2, and siNumIdx 2 matches
            // the list.
            VACASETH_tab = new stHdrOO4Otbl
            {
                szTableName = "VACASETH",
                siNumCol = 28,
                lRecSize = 329,
                lBufSize = 482,
                pColumn = VACASETH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = VACASETH_idx
            };
        }
    }
    /// <summary>
    /// Schema for VACATECD: six columns keyed by a unique primary index on Description, with no
    /// separate numeric id column.
    /// </summary>
    public class VACATECD
    {
        /// <summary>
        /// Six columns, beginning with two 31-byte fields and followed by four 8-byte fields.
        /// </summary>
        public List<stHdrOO4Ocol> VACATECD_col { get; set; }
        /// <summary>
        /// One index, the primary key on Description.
        /// </summary>
        public List<stHdrOO4Oindex> VACATECD_idx { get; set; }
        public stHdrOO4Otbl VACATECD_tab { get; set; }

        /// <summary>
        /// Returns the VACATECD_tab property as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATECD_tab;
        }
        /// <summary>
        /// Builds columns, then the index, then the header, since the header takes both lists when
        /// it is created.
        /// </summary>
        public VACATECD()
        {
            // Offsets: Description 0–31, DisplayDesc 33–64, Color 66–74, Inactive 76–84, IsBreak
            // 86–94, AvailableClinic 96–104. lRecSize 106 follows from 104 + 2.
            VACATECD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // This 31-byte column (lPrec 30 plus one) is the whole primary key, so rows
                    // are told apart by this field alone.
                    siColId = 1,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 33,
                    lEndPos = 64,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8}
            };
            // The key is the 31-byte Description column, so lKeyLen is 33, the longest key among
            // these five tables.
            VACATECD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Unique and primary, so no two rows may share a Description value.
                    szTableName = "VACATECD",
                    siIdxId = 1,
                    szName = "VACATECD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 6 and siNumIdx 1 match the lists, and siPrimaryIdx 0 selects the only
            // index.
            VACATECD_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATECD",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = VACATECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VACATECD_idx
            };
        }
    }
    /// <summary>
    /// Schema for VACATION: 16 columns and four indexes. One is a non-unique index on its VacaSet
    /// column, which has the same type and width as the VacaSet columns of VACASET and VACASETH.
    /// </summary>
    public class VACATION
    {
        /// <summary>
        /// 16 columns. Unlike VACASET, Description here has siType 96, the same code as Provider,
        /// with lPrec 30 and lMaxLen 31.
        /// </summary>
        public List<stHdrOO4Ocol> VACATION_col { get; set; }
        /// <summary>
        /// Four index descriptors, with the primary first.
        /// </summary>
        public List<stHdrOO4Oindex> VACATION_idx { get; set; }
        public stHdrOO4Otbl VACATION_tab { get; set; }

        /// <summary>
        /// Returns the VACATION_tab property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATION_tab;
        }
        /// <summary>
        /// Builds columns, then indexes, then the header that refers to both.
        /// </summary>
        public VACATION()
        {
            // Offsets: Id 0–8, Provider 10–21, Description 23–54, StartDate 56–64. Then come
            // 8-byte fields two bytes apart, with DisplayDesc at 106–137; the last,
            // AvailableClinic, ends at 207.
            VACATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Id is column 1, the sole key of the unique primary index below.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11},
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 23,
                    lEndPos = 54,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 8,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 9,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 106,
                    lEndPos = 137,
                    lMaxLen = 31},
                new stHdrOO4Ocol{
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 11,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 12,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 13,
                    szName = "VacaSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 169,
                    lEndPos = 177,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 14,
                    szName = "SetException",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 179,
                    lEndPos = 187,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 15,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 189,
                    lEndPos = 197,
                    lMaxLen = 8},
                new stHdrOO4Ocol{
                    siColId = 16,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 199,
                    lEndPos = 207,
                    lMaxLen = 8}
            };
            // siColIdxId lists key columns in key order, not column order. VACATION_TYPE gives 8,
            // 7, 4 (Type, User, StartDate), the same sequence VACASET_TYPE gives as 2, 4, 7. Its
            // lKeyLen is 3 × (8 + 2) = 30.
            VACATION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Unique primary index on Id, with lKeyLen 10 = 8 + 2. The other three indexes
                    // are non-unique: Provider at 13 bytes, the composite type key at 30, and
                    // VacaSet at 10.
                    szTableName = "VACATION",
                    siIdxId = 1,
                    szName = "VACATION_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACATION",
                    siIdxId = 2,
                    szName = "VACATION_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACATION",
                    siIdxId = 3,
                    szName = "VACATION_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 8, 7, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "VACATION",
                    siIdxId = 4,
                    szName = "VACATION_VACASET",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 13 }
                }
            };
            // lRecSize 209 = 207 + 2. siNumIdx 4 matches the list, and siPrimaryIdx 0 is the
            // primary's position at the head of it.
            VACATION_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATION",
                siNumCol = 16,
                lRecSize = 209,
                lBufSize = 282,
                pColumn = VACATION_col,
                siNumIdx = 4,
                siPrimaryIdx = 0,
                pIndex = VACATION_idx
            };
        }
    }
}
