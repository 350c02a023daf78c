/*
 * Builds fixed, in-memory schema descriptions for five tables. Each table is a class whose
 * constructor fills a column list, an index list and a table header, and whose GetTableDefn
 * returns that header. Every column has a 1-based id, a type code, a precision and a byte range in
 * a flat record. Each record starts at offset 0, each later column begins two bytes after the
 * previous one ends, and the record size is the last end plus two. Indexes name their key columns
 * by those 1-based ids, while the header's siPrimaryIdx is the 0-based position of the primary
 * index in the index list. Nothing is computed at run time, so counts, offsets and sizes are
 * literals that must be edited together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Schema for DTEMPLAT: three columns laid out in a 28-byte record, and one unique primary
    /// index over the first two columns.
    /// </summary>
    public class DTEMPLAT
    {
        /// <summary>
        /// Column descriptors in siColId order. The header gets this same list instance through
        /// pColumn, so changes to its items show through either path, but assigning a new list here
        /// later does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
        /// <summary>
        /// Index descriptors. The header's siPrimaryIdx counts positions in this list, not siIdxId
        /// values.
        /// </summary>
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        /// <summary>
        /// The header is assigned last in the constructor. Because the property is public and
        /// settable, GetTableDefn returns whatever was assigned to it most recently.
        /// </summary>
        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }
        /// <summary>
        /// Returns the header property as it stands, with no checks. Callers reach the columns and
        /// indexes through its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTEMPLAT_tab;
        }
        /// <summary>
        /// Order matters: columns, then indexes, then the header. The header initializer reads both
        /// list properties, and those start out null, so building the header first would store null
        /// in pColumn and pIndex.
        /// </summary>
        public DTEMPLAT()
        {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column begins
            // at that lEndPos plus two. Changing one width therefore shifts every later column.
            DTEMPLAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Worked offsets: the first column spans 0 to 7 (lMaxLen 7). Year starts at 7
                    // + 2 = 9 and ends at 9 + 8 = 17. Template starts at 19 and ends at 26. For
                    // type 96 columns in this file, lMaxLen is lPrec plus one, so 6 gives 7. Type
                    // 2 columns are 8 bytes wide regardless of lPrec.
                    siColId = 1,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Year",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 9L,
                    lEndPos = 17L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 19L,
                    lEndPos = 26L,
                    lMaxLen = 7L
                }
            };
            // siFldsInKey must equal the length of siColIdxId, here 2.
            DTEMPLAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values, which start at 1, so {1, 2} selects
                    // Discipline and Year. lKeyLen 19 is written as a literal and is not
                    // recalculated when the key columns change.
                    szTableName = "DTEMPLAT",
                    siIdxId = 1,
                    szName = "DTEMPLAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19L,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                }
            };
            // lRecSize is the last lEndPos plus two: 26 + 2 = 28. lBufSize 38 is a separate
            // literal that nothing here derives from the columns. siNumCol 3 and siNumIdx 1
            // restate the list counts. siPrimaryIdx 0 is the list position of DTEMPLAT_PRIMARY.
            DTEMPLAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DTEMPLAT",
                siNumCol = 3,
                lRecSize = 28L,
                lBufSize = 38L,
                pColumn = DTEMPLAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTEMPLAT_idx
            };
        }
    }
    /// <summary>
    /// Schema for DTMPLHIS: fifteen columns in a 669-byte record and three indexes, with the unique
    /// primary index keyed on the first column.
    /// </summary>
    public class DTMPLHIS
    {
        /// <summary>
        /// Shared by reference with the header's pColumn, like the other tables' column lists.
        /// </summary>
        public List<stHdrOO4Ocol> DTMPLHIS_col { get; set; }
        public List<stHdrOO4Oindex> DTMPLHIS_idx { get; set; }
        public stHdrOO4Otbl DTMPLHIS_tab { get; set; }
        /// <summary>
        /// Gives callers the header built by the constructor, or a later replacement if one was
        /// assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTMPLHIS_tab;
        }
        /// <summary>
        /// Follows the same columns, indexes, header order as DTEMPLAT, and the header would pick
        /// up null lists if that order changed.
        /// </summary>
        public DTMPLHIS()
        {
            // Eleven of the fifteen columns are type 2 at 8 bytes each. The Date column is type 12
            // with lPrec 1, also 8 bytes. The Name column is type 96 with lPrec 50 and lMaxLen 51,
            // spanning 30 to 81.
            DTMPLHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 13 is the widest here: type 113 with lMaxLen 484, spanning 163 to 163
                    // + 484 = 647. AddToContact therefore starts at 649, and any change to that
                    // width moves the last two columns and lRecSize.
                    siColId = 1,
                    szName = "DTmplHis",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DocTempl",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Name",
                    siType = 96,
                    lPrec = 50L,
                    lBegPos = 30L,
                    lEndPos = 81L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ReportId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 83L,
                    lEndPos = 91L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CustomId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 93L,
                    lEndPos = 101L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 103L,
                    lEndPos = 111L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 113L,
                    lEndPos = 121L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 123L,
                    lEndPos = 131L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 133L,
                    lEndPos = 141L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ReqAudit",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 143L,
                    lEndPos = 151L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 153L,
                    lEndPos = 161L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "TEMPLATE",
                    siType = 113,
                    lPrec = 1L,
                    lBegPos = 163L,
                    lEndPos = 647L,
                    lMaxLen = 484L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "AddToContact",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 649L,
                    lEndPos = 657L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 659L,
                    lEndPos = 667L,
                    lMaxLen = 8L
                }
            };
            // Three indexes in siIdxId order: a non-unique index on siColId 3 (DocTempl), the
            // unique primary on siColId 1, and a unique entry with no key columns.
            DTMPLHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // In the first two entries, the single-column keys on lPrec-10 columns carry
                    // lKeyLen 10. In the third, siFldsInKey 0, lKeyLen 0 and the empty siColIdxId
                    // array agree with one another, and the array is empty rather than null.
                    szTableName = "DTMPLHIS",
                    siIdxId = 1,
                    szName = "DTMPLHIS_DOCTEMPL",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTMPLHIS",
                    siIdxId = 2,
                    szName = "DTMPLHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTMPLHIS",
                    siIdxId = 3,
                    szName = "SYS_IL0000035240C00013$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0L,
                    siColIdxId = new short[0]
                }
            };
            // siPrimaryIdx is 1 because DTMPLHIS_PRIMARY sits second in the list (siIdxId 2 minus
            // one), so reordering the index list means updating it. lRecSize 669 is the last
            // lEndPos 667 plus two, and lBufSize 746 is a literal.
            DTMPLHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "DTMPLHIS",
                siNumCol = 15,
                lRecSize = 669L,
                lBufSize = 746L,
                pColumn = DTMPLHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = DTMPLHIS_idx
            };
        }
    }
    /// <summary>
    /// Schema for DTXAPPID: five columns in a 50-byte record and a single primary index on two of
    /// them.
    /// </summary>
    public class DTXAPPID
    {
        /// <summary>
        /// Referenced by the header's pColumn once the constructor finishes.
        /// </summary>
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }
        /// <summary>
        /// Returns the header assembled at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXAPPID_tab;
        }
        /// <summary>
        /// Builds the lists before the header, which reads them.
        /// </summary>
        public DTXAPPID()
        {
            // Every column here is 8 bytes wide, so starts fall at 0, 10, 20, 30 and 40, and ends
            // fall at 8, 18, 28, 38 and 48.
            DTXAPPID_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Types follow the file's pattern: type 2 columns take 8 bytes with lPrec 10
                    // or 5, and the type 12 ApproveDate takes 8 bytes with lPrec 1.
                    siColId = 1,
                    szName = "Option",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ConsultantId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ConsultantType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ApproveDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Approved",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                }
            };
            // The primary key skips the second column: siColIdxId {1, 3} names Option and
            // ConsultantType by siColId, not by list position.
            DTXAPPID_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 2 matches the two-element siColIdxId array. lKeyLen 20 is given
                    // directly and is not recomputed if the key columns change.
                    szTableName = "DTXAPPID",
                    siIdxId = 1,
                    szName = "DTXAPPID_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[]{ 1, 3 }
                }
            };
            // lRecSize 50 is the last lEndPos 48 plus two. siPrimaryIdx 0 points at the only
            // index, and siNumCol 5 matches the five column entries.
            DTXAPPID_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXAPPID",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = DTXAPPID_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTXAPPID_idx
            };
        }
    }
    /// <summary>
    /// Schema for DTXOPT: eleven columns in a 163-byte record, a non-unique index on Complaint and
    /// a unique primary index on Option.
    /// </summary>
    public class DTXOPT
    {
        /// <summary>
        /// Column list shared with the header through pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> DTXOPT_col { get; set; }
        public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
        public stHdrOO4Otbl DTXOPT_tab { get; set; }
        /// <summary>
        /// Returns the header built last by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXOPT_tab;
        }
        /// <summary>
        /// Same build order as the other tables: columns, indexes, then the header that points at
        /// them.
        /// </summary>
        public DTXOPT()
        {
            // Cost and InsCost have lPrec 0 yet still take 8 bytes, as every type 2 column in this
            // file does. The two date columns are type 12, 8 bytes each.
            DTXOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description is the only type 1 column here: lPrec 60 and lMaxLen 61,
                    // spanning 90 to 151, which pushes AppNA to 153 to 161.
                    siColId = 1,
                    szName = "Option",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Consultant",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Instructor",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Cost",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "InsCost",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "InstructorId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "InstructorApproveDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 80L,
                    lEndPos = 88L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Description",
                    siType = 1,
                    lPrec = 60L,
                    lBegPos = 90L,
                    lEndPos = 151L,
                    lMaxLen = 61L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AppNA",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 153L,
                    lEndPos = 161L,
                    lMaxLen = 8L
                }
            };
            // Two indexes, and the non-unique one comes first, so the primary is not at list
            // position 0.
            DTXOPT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // DTXOPT_COMPLAINT keys on siColId 2 with siUnique 0, so several rows may
                    // share a Complaint value. Its lKeyLen 10 matches that column's lPrec.
                    szTableName = "DTXOPT",
                    siIdxId = 1,
                    szName = "DTXOPT_COMPLAINT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTXOPT",
                    siIdxId = 2,
                    szName = "DTXOPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 1 }
                }
            };
            // siPrimaryIdx 1 is the 0-based list position of DTXOPT_PRIMARY. lRecSize 163 is 161 +
            // 2. siNumCol 11 and siNumIdx 2 restate the list counts and must change with them.
            DTXOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXOPT",
                siNumCol = 11,
                lRecSize = 163L,
                lBufSize = 218L,
                pColumn = DTXOPT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DTXOPT_idx
            };
        }
    }
    /// <summary>
    /// Schema for DTXPLAN, the largest table here: thirty-three columns in a 4363-byte record and
    /// five indexes.
    /// </summary>
    public class DTXPLAN
    {
        /// <summary>
        /// Thirty-three column descriptors, shared with the header through pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> DTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> DTXPLAN_idx { get; set; }
        public stHdrOO4Otbl DTXPLAN_tab { get; set; }
        /// <summary>
        /// Returns the header assigned at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXPLAN_tab;
        }
        /// <summary>
        /// Builds columns, then indexes, then the header, for the same null-list reason as the
        /// other tables.
        /// </summary>
        public DTXPLAN()
        {
            // Several type 96 columns are very short, and they keep the lMaxLen equals lPrec plus
            // one rule. Tooth has lPrec 3 and lMaxLen 4, spanning 40 to 44, so Surface starts at
            // 46. Status has lPrec 1 and lMaxLen 2, spanning 214 to 216.
            DTXPLAN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The Text column (siColId 28, type 1, lPrec 4000) alone takes 4001 bytes,
                    // from 307 to 4308. That places the last five columns past offset 4300 and
                    // accounts for most of the record size.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Option",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Tooth",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 40L,
                    lEndPos = 44L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 46L,
                    lEndPos = 53L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Phase",
                    siType = 96,
                    lPrec = 2L,
                    lBegPos = 55L,
                    lEndPos = 58L,
                    lMaxLen = 3L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Sequence",
                    siType = 96,
                    lPrec = 2L,
                    lBegPos = 60L,
                    lEndPos = 63L,
                    lMaxLen = 3L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 65L,
                    lEndPos = 73L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Desc",
                    siType = 1,
                    lPrec = 60L,
                    lBegPos = 75L,
                    lEndPos = 136L,
                    lMaxLen = 61L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Cost",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 138L,
                    lEndPos = 146L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Site2",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 148L,
                    lEndPos = 152L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "InsCost",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 154L,
                    lEndPos = 162L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ConsultantType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 164L,
                    lEndPos = 172L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Site1Index",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 174L,
                    lEndPos = 182L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Surface1",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 184L,
                    lEndPos = 192L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Site2Index",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 194L,
                    lEndPos = 202L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Surface2",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 204L,
                    lEndPos = 212L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Status",
                    siType = 96,
                    lPrec = 1L,
                    lBegPos = 214L,
                    lEndPos = 216L,
                    lMaxLen = 2L
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "Treatmen2Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 218L,
                    lEndPos = 226L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "GtxPlanId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 228L,
                    lEndPos = 236L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 238L,
                    lEndPos = 245L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 247L,
                    lEndPos = 254L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 256L,
                    lEndPos = 267L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Diagnose",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 269L,
                    lEndPos = 277L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 279L,
                    lEndPos = 295L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "DtxType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 297L,
                    lEndPos = 305L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 307L,
                    lEndPos = 4308L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4310L,
                    lEndPos = 4318L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "ClaimDoctor",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 4320L,
                    lEndPos = 4331L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "HeldTotal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4333L,
                    lEndPos = 4341L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "MacroSeq",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4343L,
                    lEndPos = 4351L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "Unit",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 4353L,
                    lEndPos = 4361L,
                    lMaxLen = 8L
                }
            };
            // Four non-unique single-column indexes plus the unique primary. Their siColIdxId
            // values 3, 21, 2, 1 and 20 are siColId numbers, so DTXPLAN_GTXPLANID points at
            // GtxPlanId and DTXPLAN_TREATME2ID at Treatmen2Id.
            DTXPLAN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Entries are ordered by siIdxId 1 to 5, which puts the primary in the fourth
                    // slot. Each key here is one lPrec-10 column with lKeyLen 10.
                    szTableName = "DTXPLAN",
                    siIdxId = 1,
                    szName = "DTXPLAN_COMPLAINT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 2,
                    szName = "DTXPLAN_GTXPLANID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 21 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 3,
                    szName = "DTXPLAN_OPTION",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 4,
                    szName = "DTXPLAN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 5,
                    szName = "DTXPLAN_TREATME2ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]{ 20 }
                }
            };
            // siPrimaryIdx 3 selects DTXPLAN_PRIMARY at list position 3 (siIdxId 4 minus one).
            // lRecSize 4363 is the last lEndPos 4361 plus two. lBufSize 4490 is a literal.
            // siNumCol 33 and siNumIdx 5 must match the list lengths.
            DTXPLAN_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXPLAN",
                siNumCol = 33,
                lRecSize = 4363L,
                lBufSize = 4490L,
                pColumn = DTXPLAN_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = DTXPLAN_idx
            };
        }
    }
}
