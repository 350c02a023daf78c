/*
 * Builds fixed schema definitions for eight tables, with one class per table. Each constructor
 * fills a list of column descriptors, then a list of index descriptors, then a table header whose
 * pColumn and pIndex take those two lists. The lists therefore have to exist before the header is
 * built. GetTableDefn hands that header to the caller, and the classes share no state with each
 * other. In every table the column positions follow one layout: a column ends at lBegPos plus
 * lMaxLen, the next column starts two positions later, and lRecSize is the last lEndPos plus 2.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Net.Sockets;
using System.Security.Cryptography;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Schema of the OSVITMON table: thirteen columns, keyed on the first. Build it with the
    /// constructor and read the result through GetTableDefn. The three public properties can also
    /// be read or replaced directly.
    /// </summary>
    public class OSVITMON
    {
            /// <summary>
            /// Column descriptors in siColId order 1 to 13. The header's siNumCol is written by
            /// hand, so it must be changed whenever an entry is added or removed here.
            /// </summary>
            public List<stHdrOO4Ocol> OSVITMON_col { get; set; }
            /// <summary>
            /// Holds the single primary index. The header's siNumIdx and siPrimaryIdx are literals
            /// that have to stay in step with this list.
            /// </summary>
            public List<stHdrOO4Oindex> OSVITMON_idx { get; set; }
            /// <summary>
            /// Header assembled last in the constructor from the two lists above. Its setter is
            /// public, so replacing it changes what GetTableDefn returns.
            /// </summary>
            public stHdrOO4Otbl OSVITMON_tab { get; set; }
            /// <summary>
            /// Returns whatever OSVITMON_tab holds at call time; nothing is rebuilt or checked
            /// here.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return OSVITMON_tab;
            }

            /// <summary>
            /// Order matters here: columns, then index, then header. The header's object
            /// initializer reads OSVITMON_col and OSVITMON_idx at the moment it runs. If it ran
            /// first, pColumn and pIndex would receive null.
            /// </summary>
            public OSVITMON()
            {
                    // Positions chain with a gap of two. VitMon spans 0 to 7 (lMaxLen 7).
                    // Description starts at 7 + 2 = 9 and ends at 9 + 31 = 40. IsMobile then
                    // starts at 42. Every siType 2 column here is 8 wide with lMaxLen 8.
                    OSVITMON_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // lMaxLen 7 is lPrec 6 plus one. Description shows the same
                                    // relation: lPrec 30 gives lMaxLen 31. Changing a width means
                                    // changing lPrec, lMaxLen, lEndPos and every later position
                                    // together.
                                    siColId = 1,
                                    szName = "VitMon",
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
                                    lPrec = 30,
                                    lBegPos = 9,
                                    lEndPos = 40,
                                    lMaxLen = 31
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "IsMobile",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 42,
                                    lEndPos = 50,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "Interface",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 52,
                                    lEndPos = 60,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "SupportHeartRate",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 62,
                                    lEndPos = 70,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 6,
                                    szName = "SupportTemperature",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 72,
                                    lEndPos = 80,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 7,
                                    szName = "SupportRespRate",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 82,
                                    lEndPos = 90,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 8,
                                    szName = "SupportBloodPressure",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 92,
                                    lEndPos = 100,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 9,
                                    szName = "SupportSpO2",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 102,
                                    lEndPos = 110,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 10,
                                    szName = "SupportECO2",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 112,
                                    lEndPos = 120,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 11,
                                    szName = "SupportEKG",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 122,
                                    lEndPos = 130,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 12,
                                    szName = "SupportPanic",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 132,
                                    lEndPos = 140,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 13,
                                    szName = "Inactive",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 142,
                                    lEndPos = 150,
                                    lMaxLen = 8
                            }
                    };
                    // One unique primary index on a single column; there are no secondary indexes.
                    OSVITMON_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // siColIdxId holds 1, the siColId of VitMon. That column's
                                    // lMaxLen of 7 plus 2 gives the lKeyLen of 9.
                                    szTableName = "OSVITMON",
                                    siIdxId = 1,
                                    szName = "OSVITMON_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 9,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // siNumCol 13 matches the column count. lRecSize 152 is the last lEndPos of
                    // 150 plus 2. siPrimaryIdx is 0 while the only index has siIdxId 1, so it
                    // matches the index's position in pIndex, not its id. lBufSize 218 cannot be
                    // recomputed from the fields shown.
                    OSVITMON_tab = new stHdrOO4Otbl
                    {
                            szTableName = "OSVITMON",
                            siNumCol = 13,
                            lRecSize = 152,
                            lBufSize = 218,
                            pColumn = OSVITMON_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = OSVITMON_idx
                    };
            }
    }

    /// <summary>
    /// Schema of the OVERDUE table: twelve columns, with a single-column primary key on the first.
    /// </summary>
    public class OVERDUE
    {
            /// <summary>
            /// Twelve column descriptors. Four of them have siType 96, and for each of those
            /// lMaxLen is one more than lPrec.
            /// </summary>
            public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
            /// <summary>
            /// Single-entry index list that backs the header's siNumIdx of 1.
            /// </summary>
            public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
            /// <summary>
            /// Header pointing at both lists. GetTableDefn reads it, and it is replaced only if a
            /// caller sets it.
            /// </summary>
            public stHdrOO4Otbl OVERDUE_tab { get; set; }

            /// <summary>
            /// Returns the current OVERDUE_tab value without rebuilding it.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return OVERDUE_tab;
            }

            /// <summary>
            /// Builds the columns and the index first, because the header below takes OVERDUE_col
            /// and OVERDUE_idx as they stand when its initializer runs.
            /// </summary>
            public OVERDUE()
            {
                    // Two wide text columns drive the layout. Description runs from 9 to 9 + 51 =
                    // 60, and FunctionName from 62 to 62 + 51 = 113. Limit therefore starts at
                    // 115. Shifting any width moves every later lBegPos and lEndPos.
                    OVERDUE_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // Key column with lPrec 6 and lMaxLen 7, spanning 0 to 7. The
                                    // index's lKeyLen of 9 depends on this width.
                                    siColId = 1,
                                    szName = "Overdue",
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
                                    siType = 96,
                                    lPrec = 50,
                                    lBegPos = 9,
                                    lEndPos = 60,
                                    lMaxLen = 51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "FunctionName",
                                    siType = 96,
                                    lPrec = 50,
                                    lBegPos = 62,
                                    lEndPos = 113,
                                    lMaxLen = 51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "Limit",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 115,
                                    lEndPos = 123,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "Period",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 125,
                                    lEndPos = 133,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 6,
                                    szName = "Active",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 135,
                                    lEndPos = 143,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 7,
                                    szName = "PerProducer",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 145,
                                    lEndPos = 153,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 8,
                                    szName = "AffectPatAssign",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 155,
                                    lEndPos = 163,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 9,
                                    szName = "MsgOnLimit",
                                    siType = 96,
                                    lPrec = 6,
                                    lBegPos = 165,
                                    lEndPos = 172,
                                    lMaxLen = 7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 10,
                                    szName = "MsgOnExtension",
                                    siType = 96,
                                    lPrec = 6,
                                    lBegPos = 174,
                                    lEndPos = 181,
                                    lMaxLen = 7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 11,
                                    szName = "MsgFrequency",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 183,
                                    lEndPos = 191,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 12,
                                    szName = "MsgPeriod",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 193,
                                    lEndPos = 201,
                                    lMaxLen = 8
                            }
                    };
                    // Primary index list. Only the Overdue column is keyed, so the other eleven
                    // columns can repeat across rows as far as this definition is concerned.
                    OVERDUE_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 9 is Overdue's lMaxLen of 7 plus 2. siColIdxId 1 is
                                    // its siColId. Changing that column's width means updating
                                    // this length too.
                                    szTableName = "OVERDUE",
                                    siIdxId = 1,
                                    szName = "OVERDUE_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 9,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 203 is MsgPeriod's lEndPos of 201 plus 2, and siNumCol 12 matches
                    // the list. Limit and MsgFrequency have lPrec 10, but like the lPrec 5 columns
                    // they take 8 positions each.
                    OVERDUE_tab = new stHdrOO4Otbl
                    {
                            szTableName = "OVERDUE",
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
    /// Schema of the PACCDA table: five columns, all 8 positions wide, with a single-column primary
    /// key.
    /// </summary>
    public class PACCDA
    {
            /// <summary>
            /// Five column descriptors. Each spans exactly 8 positions, including Date, whose
            /// siType is 12 and whose lPrec is 1.
            /// </summary>
            public List<stHdrOO4Ocol> PACCDA_col { get; set; }
            /// <summary>
            /// One primary index. Its name ends in _PK rather than _PRIMARY; only szName differs,
            /// not the structure.
            /// </summary>
            public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
            /// <summary>
            /// Header built from the two lists at the end of the constructor.
            /// </summary>
            public stHdrOO4Otbl PACCDA_tab { get; set; }

            /// <summary>
            /// Returns PACCDA_tab as currently stored.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PACCDA_tab;
            }

            /// <summary>
            /// Fills columns, then index, then header. Reversing the order would leave pColumn and
            /// pIndex holding null.
            /// </summary>
            public PACCDA()
            {
                    // Uniform layout: column n starts at (n − 1) × 10 and ends 8 later.
                    // ActionType, the fifth column, spans 40 to 48.
                    PACCDA_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // The first column starts at 0 and ends at 8. It is 8 wide,
                                    // where the first column of OSVITMON and OVERDUE is 7 wide, so
                                    // the key length differs.
                                    siColId = 1,
                                    szName = "PaccdaId",
                                    siType = 2,
                                    lPrec = 5,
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
                                    szName = "Date",
                                    siType = 12,
                                    lPrec = 1,
                                    lBegPos = 20,
                                    lEndPos = 28,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "User",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 30,
                                    lEndPos = 38,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "ActionType",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 40,
                                    lEndPos = 48,
                                    lMaxLen = 8
                            }
                    };
                    // Single-entry index list keyed on PaccdaId.
                    PACCDA_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 10 is PaccdaId's lMaxLen of 8 plus 2. Compare 9 for
                                    // the 7-wide keys of OSVITMON and OVERDUE.
                                    szTableName = "PACCDA",
                                    siIdxId = 1,
                                    szName = "PACCDA_PK",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 50 is ActionType's lEndPos of 48 plus 2. siNumCol 5 equals the
                    // number of entries in PACCDA_col.
                    PACCDA_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PACCDA",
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
    /// Schema of the PAFILES table: six columns, including one 484-wide column of siType 113, with
    /// a primary key on the first column.
    /// </summary>
    public class PAFILES
    {
            /// <summary>
            /// Six column descriptors. Their widths range from 8 to 484, so FILEBLOB dominates
            /// lRecSize.
            /// </summary>
            public List<stHdrOO4Ocol> PAFILES_col { get; set; }
            /// <summary>
            /// One unique primary index on PAFILESID.
            /// </summary>
            public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
            /// <summary>
            /// Header tying the column and index lists together.
            /// </summary>
            public stHdrOO4Otbl PAFILES_tab { get; set; }

            /// <summary>
            /// Returns PAFILES_tab unchanged.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAFILES_tab;
            }

            /// <summary>
            /// Lists first, header last, so that the header's pColumn and pIndex receive the filled
            /// lists.
            /// </summary>
            public PAFILES()
            {
                    // Layout trace: PAFILESID 0 to 8; FILEBLOB 10 to 10 + 484 = 494; FILEMIME 496
                    // to 547; CREATEDATE 549 to 561; FILENAME 563 to 764; DIMENSION 766 to 817.
                    PAFILES_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // lPrec is 0 here, yet the column is still 8 wide like every
                                    // other siType 2 column. For siType 2, the width does not
                                    // follow lPrec.
                                    siColId = 1,
                                    szName = "PAFILESID",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 2,
                                    szName = "FILEBLOB",
                                    siType = 113,
                                    lPrec = 1,
                                    lBegPos = 10,
                                    lEndPos = 494,
                                    lMaxLen = 484
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "FILEMIME",
                                    siType = 1,
                                    lPrec = 50,
                                    lBegPos = 496,
                                    lEndPos = 547,
                                    lMaxLen = 51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "CREATEDATE",
                                    siType = 0,
                                    lPrec = 11,
                                    lBegPos = 549,
                                    lEndPos = 561,
                                    lMaxLen = 12
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "FILENAME",
                                    siType = 1,
                                    lPrec = 200,
                                    lBegPos = 563,
                                    lEndPos = 764,
                                    lMaxLen = 201
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 6,
                                    szName = "DIMENSION",
                                    siType = 1,
                                    lPrec = 50,
                                    lBegPos = 766,
                                    lEndPos = 817,
                                    lMaxLen = 51
                            }
                    };
                    // Single primary index over the first column.
                    PAFILES_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 10 is PAFILESID's lMaxLen of 8 plus 2.
                                    szTableName = "PAFILES",
                                    siIdxId = 1,
                                    szName = "PAFILES_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 819 is DIMENSION's lEndPos of 817 plus 2. lBufSize 834 is only 15
                    // above it, so the gap between the two is not a fixed amount across these
                    // tables.
                    PAFILES_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAFILES",
                            siNumCol = 6,
                            lRecSize = 819,
                            lBufSize = 834,
                            pColumn = PAFILES_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = PAFILES_idx
                    };
            }
    }

    /// <summary>
    /// Schema of the PAGINATION table: three 8-wide columns with a two-column primary key. It is
    /// the only table here with a composite key.
    /// </summary>
    public class PAGINATION
    {
            /// <summary>
            /// Three column descriptors, User, Tab and Show, at positions 0, 10 and 20.
            /// </summary>
            public List<stHdrOO4Ocol> PAGINATION_col { get; set; }
            /// <summary>
            /// One primary index whose key spans two columns.
            /// </summary>
            public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }
            /// <summary>
            /// Header whose siNumCol and siNumIdx must match the two lists.
            /// </summary>
            public stHdrOO4Otbl PAGINATION_tab { get; set; }

            /// <summary>
            /// Returns the stored PAGINATION_tab.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAGINATION_tab;
            }

            /// <summary>
            /// Columns, then index, then header, because the header copies the list properties'
            /// current values during its initializer.
            /// </summary>
            public PAGINATION()
            {
                    // Each column is 8 wide with a 2-position gap. Show therefore ends at 20 + 8 =
                    // 28.
                    PAGINATION_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // First key column. Its lPrec of 10 versus Tab's lPrec of 5
                                    // makes no difference to the 8-position width.
                                    siColId = 1,
                                    szName = "User",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 2,
                                    szName = "Tab",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 10,
                                    lEndPos = 18,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "Show",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 20,
                                    lEndPos = 28,
                                    lMaxLen = 8
                            }
                    };
                    // Composite primary index. The pair of User and Tab is unique, not each column
                    // alone.
                    PAGINATION_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // siFldsInKey 2 must equal the length of siColIdxId. lKeyLen
                                    // 20 is (8 + 2) for User plus (8 + 2) for Tab, so adding a key
                                    // column adds its lMaxLen plus 2.
                                    szTableName = "PAGINATION",
                                    siIdxId = 1,
                                    szName = "PAGINATION_PK",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 2,
                                    lKeyLen = 20,
                                    siColIdxId = new short[]
                                    {
                                            1,
                                            2
                                    }
                            }
                    };
                    // lRecSize 30 is Show's lEndPos of 28 plus 2. siPrimaryIdx 0 points at the
                    // only entry in pIndex.
                    PAGINATION_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAGINATION",
                            siNumCol = 3,
                            lRecSize = 30,
                            lBufSize = 42,
                            pColumn = PAGINATION_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = PAGINATION_idx
                    };
            }
    }

    /// <summary>
    /// Schema of the PANAV table: ten columns with a primary key on PANAVID.
    /// </summary>
    public class PANAV
    {
            /// <summary>
            /// Ten column descriptors. Only PANAVNAME is wider than 8.
            /// </summary>
            public List<stHdrOO4Ocol> PANAV_col { get; set; }
            /// <summary>
            /// Index list with just the primary key. No index covers PATEMPLATEID_FK or PAPARENTID.
            /// </summary>
            public List<stHdrOO4Oindex> PANAV_idx { get; set; }
            /// <summary>
            /// Header assembled from PANAV_col and PANAV_idx.
            /// </summary>
            public stHdrOO4Otbl PANAV_tab { get; set; }

            /// <summary>
            /// Returns PANAV_tab as last assigned.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PANAV_tab;
            }

            /// <summary>
            /// Builds the lists before the header, whose initializer takes them by their current
            /// property values.
            /// </summary>
            public PANAV()
            {
                    // PANAVNAME has lPrec 256 and lMaxLen 257, spanning 10 to 267. That pushes
                    // PANAVACTIVE to 269, and every later column steps by 10 up to
                    // PANAVFIRSTACCESS at 339 to 347.
                    PANAV_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // lPrec 0 with an 8-wide span, the same width as the columns
                                    // whose lPrec is 38.
                                    siColId = 1,
                                    szName = "PANAVID",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 2,
                                    szName = "PANAVNAME",
                                    siType = 1,
                                    lPrec = 256,
                                    lBegPos = 10,
                                    lEndPos = 267,
                                    lMaxLen = 257
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "PANAVACTIVE",
                                    siType = 2,
                                    lPrec = 38,
                                    lBegPos = 269,
                                    lEndPos = 277,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "PANAVAUTH",
                                    siType = 2,
                                    lPrec = 38,
                                    lBegPos = 279,
                                    lEndPos = 287,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "PANAVPRIORITY",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 289,
                                    lEndPos = 297,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 6,
                                    szName = "PATEMPLATEID_FK",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 299,
                                    lEndPos = 307,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 7,
                                    szName = "PAPARENTID",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 309,
                                    lEndPos = 317,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 8,
                                    szName = "Type",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 319,
                                    lEndPos = 327,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 9,
                                    szName = "PANAVHIDERES",
                                    siType = 2,
                                    lPrec = 38,
                                    lBegPos = 329,
                                    lEndPos = 337,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 10,
                                    szName = "PANAVFIRSTACCESS",
                                    siType = 2,
                                    lPrec = 38,
                                    lBegPos = 339,
                                    lEndPos = 347,
                                    lMaxLen = 8
                            }
                    };
                    // Single primary index on the first column.
                    PANAV_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 10 comes from PANAVID's lMaxLen of 8 plus 2.
                                    szTableName = "PANAV",
                                    siIdxId = 1,
                                    szName = "PANAV_PK",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 349 is the last lEndPos of 347 plus 2. siNumCol 10 must change with
                    // the column list.
                    PANAV_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PANAV",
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
    /// Schema of the PANAVCONTENT table: five columns, including a 484-wide column of siType 112,
    /// with a primary key on the first column.
    /// </summary>
    public class PANAVCONTENT
    {
            /// <summary>
            /// Five column descriptors ending with the wide PANAVCONTENT column.
            /// </summary>
            public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
            /// <summary>
            /// Primary index only. PANAVID_FK has no index in this definition.
            /// </summary>
            public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
            /// <summary>
            /// Header referring to both lists.
            /// </summary>
            public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

            /// <summary>
            /// Returns PANAVCONTENT_tab with no further work.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PANAVCONTENT_tab;
            }

            /// <summary>
            /// Lists first so the header's pColumn and pIndex are not null.
            /// </summary>
            public PANAVCONTENT()
            {
                    // Trace: PANAVCONTENTNAME runs from 20 to 20 + 51 = 71, and PANAVCONTENTTYPE
                    // from 73 to 81. The siType 112 column then spans 83 to 83 + 484 = 567, the
                    // same width as the siType 113 column in PAFILES.
                    PANAVCONTENT_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // Key column, 8 wide at 0 to 8, with lPrec 0.
                                    siColId = 1,
                                    szName = "PANAVCONTENTID",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 2,
                                    szName = "PANAVID_FK",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 10,
                                    lEndPos = 18,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "PANAVCONTENTNAME",
                                    siType = 1,
                                    lPrec = 50,
                                    lBegPos = 20,
                                    lEndPos = 71,
                                    lMaxLen = 51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "PANAVCONTENTTYPE",
                                    siType = 2,
                                    lPrec = 0,
                                    lBegPos = 73,
                                    lEndPos = 81,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "PANAVCONTENT",
                                    siType = 112,
                                    lPrec = 1,
                                    lBegPos = 83,
                                    lEndPos = 567,
                                    lMaxLen = 484
                            }
                    };
                    // Single unique primary index.
                    PANAVCONTENT_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 10 is this column's lMaxLen of 8 plus 2, and
                                    // siColIdxId 1 is its siColId.
                                    szTableName = "PANAVCONTENT",
                                    siIdxId = 1,
                                    szName = "PANAVCONTENT_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 569 is the last lEndPos of 567 plus 2, and siNumCol 5 matches the
                    // list. lBufSize 590 is given directly.
                    PANAVCONTENT_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PANAVCONTENT",
                            siNumCol = 5,
                            lRecSize = 569,
                            lBufSize = 590,
                            pColumn = PANAVCONTENT_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = PANAVCONTENT_idx
                    };
            }
    }

    /// <summary>
    /// Schema of the PAPASRES table: ten columns mixing siType 1, 2, 12 and 96, with a
    /// single-column primary key.
    /// </summary>
    public class PAPASRES
    {
            /// <summary>
            /// Ten column descriptors. The text columns of siType 1 and 96 have lMaxLen equal to
            /// lPrec plus one; the siType 2 and 12 columns are each 8 wide.
            /// </summary>
            public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
            /// <summary>
            /// One primary index on PasResId.
            /// </summary>
            public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
            /// <summary>
            /// Header built from the lists above.
            /// </summary>
            public stHdrOO4Otbl PAPASRES_tab { get; set; }

            /// <summary>
            /// Returns PAPASRES_tab as stored.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAPASRES_tab;
            }

            /// <summary>
            /// Columns, index, then header, in that order so the header sees the filled lists.
            /// </summary>
            public PAPASRES()
            {
                    // Trace: UserName 20 to 121 (lMaxLen 101); First 123 to 154 (31); Birth 156 to
                    // 164; Email 166 to 267 (101). Then three 8-wide columns with 2-position gaps
                    // follow, ending at 307.
                    PAPASRES_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // Key column with lPrec 10 spanning 0 to 8, like the other
                                    // siType 2 columns.
                                    siColId = 1,
                                    szName = "PasResId",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 2,
                                    szName = "PatientId",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos = 10,
                                    lEndPos = 18,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 3,
                                    szName = "UserName",
                                    siType = 1,
                                    lPrec = 100,
                                    lBegPos = 20,
                                    lEndPos = 121,
                                    lMaxLen = 101
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 4,
                                    szName = "First",
                                    siType = 96,
                                    lPrec = 30,
                                    lBegPos = 123,
                                    lEndPos = 154,
                                    lMaxLen = 31
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 5,
                                    szName = "Birth",
                                    siType = 12,
                                    lPrec = 1,
                                    lBegPos = 156,
                                    lEndPos = 164,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 6,
                                    szName = "Email",
                                    siType = 1,
                                    lPrec = 100,
                                    lBegPos = 166,
                                    lEndPos = 267,
                                    lMaxLen = 101
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 7,
                                    szName = "RequestDateTime",
                                    siType = 12,
                                    lPrec = 1,
                                    lBegPos = 269,
                                    lEndPos = 277,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 8,
                                    szName = "ExpiryDateTime",
                                    siType = 12,
                                    lPrec = 1,
                                    lBegPos = 279,
                                    lEndPos = 287,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 9,
                                    szName = "Error",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 289,
                                    lEndPos = 297,
                                    lMaxLen = 8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = 10,
                                    szName = "ProcessType",
                                    siType = 2,
                                    lPrec = 5,
                                    lBegPos = 299,
                                    lEndPos = 307,
                                    lMaxLen = 8
                            }
                    };
                    // Single primary index on the first column.
                    PAPASRES_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen 10 is PasResId's lMaxLen of 8 plus 2.
                                    szTableName = "PAPASRES",
                                    siIdxId = 1,
                                    szName = "PAPASRES_PK",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // lRecSize 309 is ProcessType's lEndPos of 307 plus 2. siNumCol 10 and
                    // siNumIdx 1 match the list counts, and siPrimaryIdx 0 is the index's position
                    // in pIndex.
                    PAPASRES_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAPASRES",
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
}
