/*
 * Builds fixed, in-memory layout descriptions for nine tables. Each class holds a column list, an
 * index list and a table header that points at both. All the work happens in the constructors,
 * which fill the column and index lists before the header, because the header's initializer reads
 * those properties. GetTableDefn then just returns the header property. For every column in this
 * file, the bytes run from lBegPos to lEndPos = lBegPos + lMaxLen, the next column starts two
 * bytes later, and lRecSize is the last lEndPos plus two. Index key lengths follow the same rule,
 * adding lMaxLen + 2 for each key column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Layout of a four-column table with a single-column primary key on its first column, "Name".
    /// </summary>
    public class SYSOPTS
    {
        /// <summary>
        /// These three properties are public and settable, so callers can replace them after
        /// construction. The header built in the constructor keeps the lists it was given, so
        /// assigning a new SYSOPTS_col or SYSOPTS_idx later does not change what
        /// SYSOPTS_tab.pColumn or pIndex refer to.
        /// </summary>
        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
        public stHdrOO4Otbl SYSOPTS_tab { get; set; }

        /// <summary>
        /// Returns whatever SYSOPTS_tab currently holds; nothing is rebuilt or checked. If a caller
        /// has set the property to null or to another header, that is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSOPTS_tab;
        }

        /// <summary>
        /// The order matters: the column list and index list must exist before SYSOPTS_tab is
        /// initialized. Otherwise pColumn and pIndex would capture null.
        /// </summary>
        public SYSOPTS()
        {
            SYSOPTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The widths here follow from lPrec: for siType 1 and 96, lMaxLen is lPrec + 1
                    // (255 gives 256, 1000 gives 1001). For siType 2 and 12, lMaxLen is 8 whatever
                    // lPrec says. Worked through: "Name" spans 0 to 256, so "Value" begins at 256
                    // + 2 = 258 and ends at 258 + 1001 = 1259. "Type" then starts at 1261.
                    // Changing any width means shifting every later lBegPos and lEndPos and the
                    // record size.
                    siColId = 1,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 0,
                    lEndPos = 256,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Value",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 258,
                    lEndPos = 1259,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1261,
                    lEndPos = 1269,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1271,
                    lEndPos = 2272,
                    lMaxLen = 1001
                }
            };

            // The key's columns, listed by their 1-based siColId values in key order, not by list
            // position. Here only "Name" is used.
            short[] colIdxId = { 1 };
            SYSOPTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 258 is the key column's lMaxLen 256 plus the same 2-byte step used
                    // between columns. siFldsInKey must match the length of colIdxId.
                    szTableName = "SYSOPTS",
                    siIdxId = 1,
                    szName = "SYSOPTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 258,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 2274 is the last column's lEndPos 2272 plus 2. siNumCol and siNumIdx repeat
            // the counts of the two lists, so adding a column or index means updating them too.
            // siPrimaryIdx is 0 while the primary index's siIdxId is 1, and that index sits at
            // position 0 of pIndex. lBufSize is a literal, not derived from anything here.
            SYSOPTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "SYSOPTS",
                siNumCol = 4,
                lRecSize = 2274,
                lBufSize = 2278,
                pColumn = SYSOPTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYSOPTS_idx
            };
        }
    }

    /// <summary>
    /// Layout of a one-column table that has no index at all.
    /// </summary>
    public class TABLE_OF_DATES
    {
        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
        /// <summary>
        /// Never assigned in the constructor, so this property stays null unless a caller sets it.
        /// </summary>
        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

        /// <summary>
        /// Returns the header as it currently stands. Its pIndex is null, so code that walks
        /// indexes has to check siNumIdx or null first.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TABLE_OF_DATES_tab;
        }

        /// <summary>
        /// Builds only the column list and the header; no index list is made.
        /// </summary>
        public TABLE_OF_DATES()
        {
            TABLE_OF_DATES_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // With siType 12, the width is 8 bytes even though lPrec is 1, so the width
                    // here does not come from lPrec.
                    siColId = 1,
                    szName = "ONEDAY",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            };

            // lRecSize 10 is lEndPos 8 plus 2, and lBufSize equals it. siPrimaryIdx is 0 even with
            // no index, so a 0 there does not by itself mean a primary index exists. Check
            // siNumIdx (0) or pIndex (null) before using it.
            TABLE_OF_DATES_tab = new stHdrOO4Otbl()
            {
                szTableName = "TABLE_OF_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TABLE_OF_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }

    /// <summary>
    /// Layout of a six-column table with a single-column primary key and a second, non-unique
    /// three-column key.
    /// </summary>
    public class TCUNLOCK
    {
        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
        /// <summary>
        /// Holds the header built last in the constructor, which shares the two lists above.
        /// </summary>
        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TCUNLOCK_tab;
        }

        /// <summary>
        /// Builds the columns, then both indexes, then the header that refers to them.
        /// </summary>
        public TCUNLOCK()
        {
            TCUNLOCK_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // All six columns are 8 bytes wide, whether siType is 2 or 12, so each starts
                    // 10 bytes after the previous one: 0, 10, 20, 30, 40, 50.
                    siColId = 1,
                    szName = "TCUnlock",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Expires",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                }
            };

            // Key column ids: the primary key uses "TCUnlock" (1). The second key uses "User",
            // "Patient" and "Expires" (2, 3, 4) in that order.
            short[] colIdxId1 = { 1 };
            short[] colIdxId2 = { 2, 3, 4 };
            TCUNLOCK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Primary key length 10 = 8 + 2. The second index's 30 = 3 × (8 + 2). It has
                    // siPrimary and siUnique both 0, so it is marked as neither primary nor
                    // unique.
                    szTableName = "TCUNLOCK",
                    siIdxId = 1,
                    szName = "TCUNLOCK_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = colIdxId1
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TCUNLOCK",
                    siIdxId = 2,
                    szName = "TCUNLOCK_USERPATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = colIdxId2
                }
            };

            // lRecSize 60 = last lEndPos 58 + 2. siNumIdx 2 matches the two entries in
            // TCUNLOCK_idx, and the primary one comes first at position 0. lBufSize 90 is a
            // literal.
            TCUNLOCK_tab = new stHdrOO4Otbl()
            {
                szTableName = "TCUNLOCK",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = TCUNLOCK_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TCUNLOCK_idx
            };
        }
    }

    /// <summary>
    /// Layout of a nine-column table whose primary key spans its first five columns.
    /// </summary>
    public class TEMPAPPT
    {
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
        /// <summary>
        /// Header built from the two lists in the constructor; reassigning those lists later does
        /// not change it.
        /// </summary>
        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TEMPAPPT_tab;
        }

        public TEMPAPPT()
        {
            TEMPAPPT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The first six columns are 8 bytes each on a 10-byte stride. The two siType
                    // 96 columns that follow take lPrec + 1 = 11 bytes, so "Assistant" starts at
                    // 71 + 2 = 73 and "SearchType" at 84 + 2 = 86.
                    siColId = 1,
                    szName = "ExpertId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "RowId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ApptNum",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Reserve",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 71,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Assistant",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 73,
                    lEndPos = 84,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "SearchType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                }
            };

            // Composite key over column ids 1 to 5 in column order: "ExpertId", "RowId",
            // "ApptNum", "Reserve", "StartTime".
            short[] colIdxId = { 1, 2, 3, 4, 5 };
            TEMPAPPT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 50 = 5 × (8 + 2), one 10-byte slot per key column. siFldsInKey 5
                    // must equal colIdxId.Length.
                    szTableName = "TEMPAPPT",
                    siIdxId = 1,
                    szName = "TEMPAPPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 96 = "SearchType" lEndPos 94 + 2. siNumCol 9 matches the nine columns
            // listed.
            TEMPAPPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "TEMPAPPT",
                siNumCol = 9,
                lRecSize = 96,
                lBufSize = 138,
                pColumn = TEMPAPPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPAPPT_idx
            };
        }
    }

    /// <summary>
    /// Layout of a three-column table with a two-column primary key.
    /// </summary>
    public class TEMPLACC
    {
        public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }
        public stHdrOO4Otbl TEMPLACC_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TEMPLACC_tab;
        }

        public TEMPLACC()
        {
            TEMPLACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // "Template" has siType 96 and lPrec 6, so it takes 7 bytes (0 to 7). "SLevel"
                    // therefore starts at 9, and "Access" at 17 + 2 = 19.
                    siColId = 1,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                }
            };

            // The key covers "Template" then "SLevel", by siColId.
            short[] colIdxId = { 1, 2 };
            TEMPLACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 19 = (7 + 2) + (8 + 2), summing each key column's width plus its
                    // 2-byte step.
                    szTableName = "TEMPLACC",
                    siIdxId = 1,
                    szName = "TEMPLACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 29 = last lEndPos 27 + 2. lBufSize 42 is a literal.
            TEMPLACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "TEMPLACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = TEMPLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPLACC_idx
            };
        }
    }

    /// <summary>
    /// Layout of a fifteen-column table keyed on its first column.
    /// </summary>
    public class TEMPLATE
    {
        public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }
        public stHdrOO4Otbl TEMPLATE_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TEMPLATE_tab;
        }

        /// <summary>
        /// Builds the columns, the one index, then the header that points at both.
        /// </summary>
        public TEMPLATE()
        {
            TEMPLATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Two siType 96 text columns open the row: 7 bytes (lPrec 6) and 31 bytes
                    // (lPrec 30). "IsDefaultPeriodic" starts at 40 + 2 = 42. From there, 8-byte
                    // siType 2 columns follow on a 10-byte stride, broken once by the 11-byte
                    // "Import" column (62 to 73).
                    siColId = 1,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsDefaultPeriodic",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "NoOfSwipes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Import",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 62,
                    lEndPos = 73,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Qualifier",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "IsExam",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "InActive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "NoOfInstructors",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "IsDefaultSessional",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Incomplete",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "SelfEval",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "CanContinue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "OnlyEvalDisplayedTx",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 165,
                    lEndPos = 173,
                    lMaxLen = 8
                }
            };

            // Only the "Template" column (siColId 1) forms the key.
            short[] colIdxId = { 1 };
            TEMPLATE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 = "Template" lMaxLen 7 + 2.
                    szTableName = "TEMPLATE",
                    siIdxId = 1,
                    szName = "TEMPLATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 175 = "OnlyEvalDisplayedTx" lEndPos 173 + 2. siNumCol 15 must stay in step
            // with the column list.
            TEMPLATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "TEMPLATE",
                siNumCol = 15,
                lRecSize = 175,
                lBufSize = 250,
                pColumn = TEMPLATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TEMPLATE_idx
            };
        }
    }

    /// <summary>
    /// Layout of a twelve-column table with a primary key on "Item" and a second, non-unique key on
    /// "Template" and "Item".
    /// </summary>
    public class TITEM
    {
        public List<stHdrOO4Ocol> TITEM_col { get; set; }
        public List<stHdrOO4Oindex> TITEM_idx { get; set; }
        public stHdrOO4Otbl TITEM_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TITEM_tab;
        }

        /// <summary>
        /// Builds the columns, both indexes, then the header.
        /// </summary>
        public TITEM()
        {
            TITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Widths mix all three rules: 8 bytes for siType 2, lPrec + 1 for siType 96 (7
                    // or 41), and lPrec + 1 for siType 1 ("Instruction" takes 201 bytes, 130 to
                    // 331). So "IsLimited" starts at 331 + 2 = 333.
                    siColId = 1,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Question",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 19,
                    lEndPos = 26,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "QuestionText",
                    siType = 96,
                    lPrec = 40,
                    lBegPos = 28,
                    lEndPos = 69,
                    lMaxLen = 41
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Row",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 71,
                    lEndPos = 79,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "TrxSpecific",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 81,
                    lEndPos = 89,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Marking",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 91,
                    lEndPos = 99,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 101,
                    lEndPos = 108,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "IsHeading",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "IsRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Instruction",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 130,
                    lEndPos = 331,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "IsLimited",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 333,
                    lEndPos = 341,
                    lMaxLen = 8
                }
            };

            // The second key lists "Template" (2) before "Item" (1). Key order is the array order,
            // not column order, so sorting or reordering this array changes the key.
            short[] colIdxId1 = { 1 };
            short[] colIdxId2 = { 2, 1 };
            TITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Primary lKeyLen 10 = 8 + 2. The second index's 19 = (7 + 2) for "Template" +
                    // (8 + 2) for "Item". The sum does not depend on their order.
                    szTableName = "TITEM",
                    siIdxId = 1,
                    szName = "TITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = colIdxId1
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TITEM",
                    siIdxId = 2,
                    szName = "TITEM_TEMPLATEITEMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = colIdxId2
                }
            };

            // lRecSize 343 = last lEndPos 341 + 2. siNumIdx 2 matches the two index entries.
            TITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "TITEM",
                siNumCol = 12,
                lRecSize = 343,
                lBufSize = 378,
                pColumn = TITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TITEM_idx
            };
        }
    }

    /// <summary>
    /// Layout of a four-column table keyed on its first column.
    /// </summary>
    public class TITEMPR
    {
        public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
        public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
        public stHdrOO4Otbl TITEMPR_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TITEMPR_tab;
        }

        public TITEMPR()
        {
            TITEMPR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // "ProcFrom" and "ProcTo" are siType 96 with lPrec 7, so lMaxLen is 8. That
                    // matches the siType 2 columns, which keeps all four on a 10-byte stride.
                    siColId = 1,
                    szName = "TItemPr",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ProcFrom",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ProcTo",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            // Only "TItemPr" (siColId 1) forms the key.
            short[] colIdxId = { 1 };
            TITEMPR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 = 8 + 2.
                    szTableName = "TITEMPR",
                    siIdxId = 1,
                    szName = "TITEMPR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 40 = "ProcTo" lEndPos 38 + 2. lBufSize 50 is a literal.
            TITEMPR_tab = new stHdrOO4Otbl()
            {
                szTableName = "TITEMPR",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = TITEMPR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TITEMPR_idx
            };
        }
    }

    /// <summary>
    /// Layout of a two-column table keyed on its first column.
    /// </summary>
    public class TITLE
    {
        public List<stHdrOO4Ocol> TITLE_col { get; set; }
        public List<stHdrOO4Oindex> TITLE_idx { get; set; }
        public stHdrOO4Otbl TITLE_tab { get; set; }

        /// <summary>
        /// Returns the current header property unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TITLE_tab;
        }

        public TITLE()
        {
            TITLE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // "Title" has siType 96 and lPrec 15, so it takes 16 bytes (0 to 16).
                    // "DefaultSex" starts at 18 and ends at 18 + 8 = 26.
                    siColId = 1,
                    szName = "Title",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "DefaultSex",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                }
            };

            // The key is "Title" alone, by siColId 1.
            short[] colIdxId = { 1 };
            TITLE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 18 = "Title" lMaxLen 16 + 2.
                    szTableName = "TITLE",
                    siIdxId = 1,
                    szName = "TITLE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 18,
                    siColIdxId = colIdxId
                }
            };

            // lRecSize 28 = last lEndPos 26 + 2. siNumCol 2 and siNumIdx 1 match the lists above.
            TITLE_tab = new stHdrOO4Otbl()
            {
                szTableName = "TITLE",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = TITLE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TITLE_idx
            };
        }
    }
}
