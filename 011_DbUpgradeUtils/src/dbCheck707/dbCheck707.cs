/*
 * Defines eight fixed tables as hand-written metadata. Each class's constructor builds a list of
 * column layouts, then a list of indexes over those columns, then a table header that points at
 * both lists, and GetTableDefn hands that header out. Columns are packed end to end: each takes
 * lMaxLen bytes from lBegPos, ends at lEndPos = lBegPos + lMaxLen, and the next starts two bytes
 * later, so lRecSize is the last lEndPos plus 2. Index key lengths add lMaxLen + 2 for each key
 * column. Nothing is computed at run time, so every count, offset and length must be kept in step
 * by hand whenever a column changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Layout of DENTX: five 8-byte columns starting at 0, 10, 20, 30 and 40, with a single-column
    /// primary key on Id.
    /// </summary>
    public class DENTX
    {
        /// <summary>
        /// Column descriptors in record order. siColId numbers them from 1, and index entries name
        /// columns by those numbers in siColIdxId, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        /// <summary>
        /// Indexes of the table. The header's siPrimaryIdx holds the zero-based position of the
        /// primary entry in this list.
        /// </summary>
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn. Its pColumn and pIndex hold the same List objects as
        /// the two properties above, so edits to the lists' contents show through the header.
        /// Assigning a new list to a property afterwards leaves the header on the old list.
        /// </summary>
        public stHdrOO4Otbl DENTX_tab { get; set; }

        /// <summary>
        /// Returns whatever was last assigned to DENTX_tab. No rebuild or consistency check happens
        /// here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header. The header comes last because its
        /// initializer reads both lists, and built earlier it would capture null.
        /// </summary>
        public DENTX()
        {
            // StartDtxCode and EndDtxCode have siType 96 with lPrec 7, and take lPrec + 1 = 8
            // bytes, so all five columns share the 10-byte stride.
            DENTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For siType 2 columns lMaxLen is 8 whatever lPrec is set to (10 here, 5 for
                    // Freq and ConsultantType).
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "StartDtxCode",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EndDtxCode",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Freq",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ConsultantType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            // Created empty and filled by Add before the header is built, so the header sees the
            // finished list.
            DENTX_idx = new List<stHdrOO4Oindex>();

            // Unique primary index over Id. lKeyLen 10 is Id's lMaxLen 8 plus the 2-byte gap each
            // key column carries.
            DENTX_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DENTX",
                    siIdxId = 1,
                    szName = "DENTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );

            // lRecSize 50 is ConsultantType's lEndPos 48 plus 2. siNumCol 5 and siNumIdx 1 repeat
            // the list counts and must be changed along with the lists. lBufSize is set separately
            // and is not derived from the layout in this code.
            DENTX_tab = new stHdrOO4Otbl
            {
                szTableName = "DENTX",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 66,
                pColumn = DENTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DENTX_idx
            };
        }
    }
    /// <summary>
    /// Layout of DEPLIMIT: twelve columns over 142 bytes, with a five-column composite primary key.
    /// </summary>
    public class DEPLIMIT
    {
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }

        public DEPLIMIT()
        {
            // Category (lPrec 6) and Description (lPrec 30) take lPrec + 1 bytes, 7 and 31. That
            // is why Limit starts at 39 and LimitBalance at 82 instead of on the 10-byte stride
            // used before them.
            DEPLIMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Limit, LimitBalance, Deduct and DeductBalance keep siType 2 with lPrec 0 yet
                    // still take 8 bytes. ResetDate has siType 12 with lPrec 1 and is also 8 bytes
                    // wide.
                    siColId = 1,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Category",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 49,
                    lEndPos = 80,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LimitBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DeductBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ResetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "CoverageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "LimitOnPatient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                }
            };

            DEPLIMIT_idx = new List<stHdrOO4Oindex>();

            // The key names columns by siColId, so 11 is CoverageId, which sits at list position
            // 10. lKeyLen 49 = (8+2) + (8+2) + (8+2) + (7+2) + (8+2) for PolicyId, Patient, Id,
            // Category and CoverageId.
            DEPLIMIT_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DEPLIMIT",
                    siIdxId = 1,
                    szName = "DEPLIMIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 49,
                    siColIdxId = new short[] { 1, 2, 3, 4, 11 }
                }
            );

            // lRecSize 142 is LimitOnPatient's lEndPos 140 plus 2. siNumCol 12 and siNumIdx 1 must
            // match the two lists.
            DEPLIMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPLIMIT",
                siNumCol = 12,
                lRecSize = 142,
                lBufSize = 194,
                pColumn = DEPLIMIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPLIMIT_idx
            };
        }
    }
    /// <summary>
    /// Layout of DEPT: a 7-byte Department code as primary key, a 51-byte Description and an 8-byte
    /// Inactive column.
    /// </summary>
    public class DEPT
    {
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPT_tab;
        }

        public DEPT()
        {
            DEPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description uses siType 1. As with the siType 96 columns, its lMaxLen is
                    // lPrec + 1, so 50 becomes 51 and Inactive starts at 9 + 51 + 2 = 62.
                    siColId = 1,
                    szName = "Department",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                }
            };

            DEPT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is Department's lMaxLen 7 plus 2.
            DEPT_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DEPT",
                    siIdxId = 1,
                    szName = "DEPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            );

            // lRecSize 72 is Inactive's lEndPos 70 plus 2.
            DEPT_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = DEPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPT_idx
            };
        }
    }
    /// <summary>
    /// Layout of DEPTDEF: a unique primary key over four of its five columns, leaving only
    /// Criteria2 outside the key.
    /// </summary>
    public class DEPTDEF
    {
        public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
        public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }
        public stHdrOO4Otbl DEPTDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTDEF_tab;
        }

        public DEPTDEF()
        {
            DEPTDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Criteria1 and Criteria2 use siType 1 with lPrec 15, so each takes 16 bytes:
                    // 29 to 45 and 47 to 63.
                    siColId = 1,
                    szName = "Department",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Condition",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Criteria1",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 29,
                    lEndPos = 45,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Criteria2",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 47,
                    lEndPos = 63,
                    lMaxLen = 16
                }
            };

            DEPTDEF_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 47 sums Department 7, Type 8, Condition 8 and Criteria1 16, which is 39,
            // plus 2 for each of the four key columns.
            DEPTDEF_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DEPTDEF",
                    siIdxId = 1,
                    szName = "DEPTDEF_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 47,
                    siColIdxId = new short[] { 1, 2, 3, 4 }
                }
            );

            // lRecSize 65 is Criteria2's lEndPos 63 plus 2.
            DEPTDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTDEF",
                siNumCol = 5,
                lRecSize = 65,
                lBufSize = 82,
                pColumn = DEPTDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTDEF_idx
            };
        }
    }
    /// <summary>
    /// Layout of DEPTTX: six columns keyed uniquely by Batch, Department and HistoryLast.
    /// </summary>
    public class DEPTTX
    {
        public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
        public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }
        public stHdrOO4Otbl DEPTTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }

        public DEPTTX()
        {
            DEPTTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Department is 7 bytes (lPrec 6 + 1), so every later column starts one byte
                    // before the 10-byte stride would put it: 19, 29, 39, 49.
                    siColId = 1,
                    szName = "Batch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Department",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "HistoryLast",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "InDeptLast",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "HistoryPrior",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "InDeptPrior",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                }
            };

            DEPTTX_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 29 = (8+2) + (7+2) + (8+2) for Batch, Department and HistoryLast.
            DEPTTX_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DEPTTX",
                    siIdxId = 1,
                    szName = "DEPTTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            );

            // lRecSize 59 is InDeptPrior's lEndPos 57 plus 2. siNumCol 6 matches the column list.
            DEPTTX_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTTX",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = DEPTTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTTX_idx
            };
        }
    }
    /// <summary>
    /// Layout of DETAIL2: the only table here with three indexes, and its primary index sits second
    /// in the list.
    /// </summary>
    public class DETAIL2
    {
        public List<stHdrOO4Ocol> DETAIL2_col { get; set; }
        public List<stHdrOO4Oindex> DETAIL2_idx { get; set; }
        public stHdrOO4Otbl DETAIL2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DETAIL2_tab;
        }

        public DETAIL2()
        {
            DETAIL2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // COLOR has siType 113 with lPrec 1 and lMaxLen 484, filling 40 to 524. That
                    // pushes User to 526 and the record to 536 bytes.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ModifiedDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "COLOR",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 524,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 526,
                    lEndPos = 534,
                    lMaxLen = 8
                }
            };

            DETAIL2_idx = new List<stHdrOO4Oindex>();

            // Non-unique index over PId, Site and ModifiedDateTime. lKeyLen 30 is three 8-byte
            // columns plus 2 for each.
            DETAIL2_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DETAIL2",
                    siIdxId = 1,
                    szName = "DETAIL2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 3, 4 }
                }
            );
            // Primary index on Auto, added second. It therefore gets siIdxId 2, and the header's
            // siPrimaryIdx is 1, its zero-based position.
            DETAIL2_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DETAIL2",
                    siIdxId = 2,
                    szName = "DETAIL2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // This unique entry lists no key columns, so siFldsInKey and lKeyLen are 0. siColIdxId
            // is an empty array rather than null, so a loop over it runs zero times.
            DETAIL2_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DETAIL2",
                    siIdxId = 3,
                    szName = "SYS_IL0000035104C00005$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0]
                }
            );

            // siNumIdx 3 counts all three entries, the keyless one included. siPrimaryIdx 1 points
            // at DETAIL2_PRIMARY, so reordering the Add calls means changing it too.
            DETAIL2_tab = new stHdrOO4Otbl
            {
                szTableName = "DETAIL2",
                siNumCol = 6,
                lRecSize = 536,
                lBufSize = 562,
                pColumn = DETAIL2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = DETAIL2_idx
            };
        }
    }
    /// <summary>
    /// Layout of DIAGCAT: a unique primary key on DiagCat plus a non-unique index on Parent, a
    /// column of the same width.
    /// </summary>
    public class DIAGCAT
    {
        public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCAT_idx { get; set; }
        public stHdrOO4Otbl DIAGCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCAT_tab;
        }

        public DIAGCAT()
        {
            DIAGCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DiagCat and Parent both have siType 96 and lPrec 6, so both are 7 bytes and
                    // both index keys come to 9.
                    siColId = 1,
                    szName = "DiagCat",
                    siType =96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Parent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 28,
                    lEndPos = 59,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8
                }
            };

            DIAGCAT_idx = new List<stHdrOO4Oindex>();

            // The Parent index is added first, which puts the primary index at position 1 and
            // gives it siIdxId 2.
            DIAGCAT_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCAT",
                    siIdxId = 1,
                    szName = "DIAGCAT_PARENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 2 }
                }
            );
            DIAGCAT_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCAT",
                    siIdxId = 2,
                    szName = "DIAGCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            );

            // lRecSize 71 is Inactive's lEndPos 69 plus 2. siPrimaryIdx 1 selects DIAGCAT_PRIMARY,
            // the second entry.
            DIAGCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCAT",
                siNumCol = 5,
                lRecSize = 71,
                lBufSize = 82,
                pColumn = DIAGCAT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCAT_idx
            };
        }
    }
    /// <summary>
    /// Layout of DIAGCODE: nine columns, the last a 4001-byte Note that makes up most of the
    /// 4152-byte record.
    /// </summary>
    public class DIAGCODE
    {
        public List<stHdrOO4Ocol> DIAGCODE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCODE_idx { get; set; }
        public stHdrOO4Otbl DIAGCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCODE_tab;
        }

        public DIAGCODE()
        {
            DIAGCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DiagCode's lPrec 8 gives a 9-byte column, so DiagCat starts at 11. DiagCat
                    // here has the same lPrec 6 and width as the DiagCat column in DIAGCAT.
                    siColId = 1,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 0,
                    lEndPos = 9,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "DiagCat",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 11,
                    lEndPos = 18,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 20,
                    lEndPos = 81,
                    lMaxLen = 61
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DiagNo",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 104,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ICDType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 116,
                    lEndPos = 137,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Rank",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 149,
                    lEndPos = 4150,
                    lMaxLen = 4001
                }
            };

            DIAGCODE_idx = new List<stHdrOO4Oindex>();

            // Non-unique index on DiagCat. lKeyLen 9 is its 7 bytes plus 2.
            DIAGCODE_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCODE",
                    siIdxId = 1,
                    szName = "DIAGCODE_DIAGCAT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 2 }
                }
            );
            // lKeyLen 11 is DiagCode's 9 bytes plus 2. It is added second, so the header's
            // siPrimaryIdx is 1.
            DIAGCODE_idx.Add
            (
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCODE",
                    siIdxId = 2,
                    szName = "DIAGCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 1 }
                }
            );

            // lRecSize 4152 is Note's lEndPos 4150 plus 2. siNumCol 9 and siNumIdx 2 must match
            // the lists above.
            DIAGCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCODE",
                siNumCol = 9,
                lRecSize = 4152,
                lBufSize = 4182,
                pColumn = DIAGCODE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCODE_idx
            };
        }
    }
}
