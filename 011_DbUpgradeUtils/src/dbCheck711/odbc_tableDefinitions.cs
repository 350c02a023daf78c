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
    /// Fixed layout of the OSVITMON table, which the upgrade checker compares with an existing
    /// database. Column, index and table figures are tied to one another by the arithmetic noted
    /// below, so a change to one column's size shifts every later position and the record size.
    /// </summary>
    public class OSVITMON
    {
            public List<stHdrOO4Ocol> OSVITMON_col { get; set; }
            public List<stHdrOO4Oindex> OSVITMON_idx { get; set; }
            public stHdrOO4Otbl OSVITMON_tab { get; set; }
            /// <summary>
            /// Returns the table description built in the constructor. Each call returns the same
            /// instance, so changes a caller makes to it are seen by every later caller.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return OSVITMON_tab;
            }

            /// <summary>
            /// The column list and the index list are built before the table description because
            /// the table takes both lists by reference. Adding items to OSVITMON_col later changes
            /// the table's pColumn too. Assigning a new list to the property does not.
            /// </summary>
            public OSVITMON()
            {
                    // Columns are listed in siColId order from 1. Each column begins two positions
                    // after the previous one ends, so lBegPos(n) = lEndPos(n-1) + 2. For example,
                    // VitMon ends at 7 and Description begins at 9.
                    OSVITMON_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // For siType 96 and siType 1, lMaxLen is lPrec + 1 and lEndPos
                                    // is lBegPos + lMaxLen. Here 6 + 1 = 7 and 0 + 7 = 7. For
                                    // Description, 30 + 1 = 31 and 9 + 31 = 40.
                                    siColId = (short)1,
                                    szName = "VitMon",
                                    siType = (short)96,
                                    lPrec = (long)6,
                                    lBegPos = (long)0,
                                    lEndPos = (long)7,
                                    lMaxLen = (long)7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "Description",
                                    siType = (short)1,
                                    lPrec = (long)30,
                                    lBegPos = (long)9,
                                    lEndPos = (long)40,
                                    lMaxLen = (long)31
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "IsMobile",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)42,
                                    lEndPos = (long)50,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "Interface",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)52,
                                    lEndPos = (long)60,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "SupportHeartRate",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)62,
                                    lEndPos = (long)70,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)6,
                                    szName = "SupportTemperature",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)72,
                                    lEndPos = (long)80,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)7,
                                    szName = "SupportRespRate",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)82,
                                    lEndPos = (long)90,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)8,
                                    szName = "SupportBloodPressure",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)92,
                                    lEndPos = (long)100,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)9,
                                    szName = "SupportSpO2",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)102,
                                    lEndPos = (long)110,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)10,
                                    szName = "SupportECO2",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)112,
                                    lEndPos = (long)120,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)11,
                                    szName = "SupportEKG",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)122,
                                    lEndPos = (long)130,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)12,
                                    szName = "SupportPanic",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)132,
                                    lEndPos = (long)140,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)13,
                                    szName = "Inactive",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)142,
                                    lEndPos = (long)150,
                                    lMaxLen = (long)8
                            }
                    };
                    // The only index is the primary key on VitMon alone.
                    OSVITMON_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // siColIdxId lists key columns by their siColId, starting from
                                    // 1, not by list position. lKeyLen is the key column's lMaxLen
                                    // plus 2: 7 + 2 = 9.
                                    szTableName = "OSVITMON",
                                    siIdxId = (short)1,
                                    szName = "OSVITMON_PRIMARY",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)9,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // siNumCol must match the 13 entries in OSVITMON_col. lRecSize is the last
                    // column's lEndPos plus 2: 150 + 2 = 152. siPrimaryIdx is 0, a zero-based
                    // position in pIndex, while the index's own siIdxId is 1.
                    OSVITMON_tab = new stHdrOO4Otbl
                    {
                            szTableName = "OSVITMON",
                            siNumCol = (short)13,
                            lRecSize = (long)152,
                            lBufSize = (long)218,
                            pColumn = OSVITMON_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = OSVITMON_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the OVERDUE table. It uses the same position rules as the other tables: each
    /// column starts at the previous lEndPos + 2.
    /// </summary>
    public class OVERDUE
    {
            public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
            public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
            public stHdrOO4Otbl OVERDUE_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return OVERDUE_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public OVERDUE()
            {
                    // Every siType 2 column has lMaxLen 8, whatever its lPrec (10 or 5 here).
                    // Positions therefore advance by 10 per such column, for example Limit at
                    // 115–123 and Period at 125–133.
                    OVERDUE_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // Overdue is siType 96, 6 + 1 = 7 long. Description and
                                    // FunctionName are also siType 96, but 50 + 1 = 51 long. For
                                    // instance, FunctionName runs 62 + 51 = 113.
                                    siColId = (short)1,
                                    szName = "Overdue",
                                    siType = (short)96,
                                    lPrec = (long)6,
                                    lBegPos = (long)0,
                                    lEndPos = (long)7,
                                    lMaxLen = (long)7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "Description",
                                    siType = (short)96,
                                    lPrec = (long)50,
                                    lBegPos = (long)9,
                                    lEndPos = (long)60,
                                    lMaxLen = (long)51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "FunctionName",
                                    siType = (short)96,
                                    lPrec = (long)50,
                                    lBegPos = (long)62,
                                    lEndPos = (long)113,
                                    lMaxLen = (long)51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "Limit",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)115,
                                    lEndPos = (long)123,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "Period",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)125,
                                    lEndPos = (long)133,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)6,
                                    szName = "Active",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)135,
                                    lEndPos = (long)143,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)7,
                                    szName = "PerProducer",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)145,
                                    lEndPos = (long)153,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)8,
                                    szName = "AffectPatAssign",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)155,
                                    lEndPos = (long)163,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)9,
                                    szName = "MsgOnLimit",
                                    siType = (short)96,
                                    lPrec = (long)6,
                                    lBegPos = (long)165,
                                    lEndPos = (long)172,
                                    lMaxLen = (long)7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)10,
                                    szName = "MsgOnExtension",
                                    siType = (short)96,
                                    lPrec = (long)6,
                                    lBegPos = (long)174,
                                    lEndPos = (long)181,
                                    lMaxLen = (long)7
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)11,
                                    szName = "MsgFrequency",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)183,
                                    lEndPos = (long)191,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)12,
                                    szName = "MsgPeriod",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)193,
                                    lEndPos = (long)201,
                                    lMaxLen = (long)8
                            }
                    };
                    // The primary key is on the first column, Overdue. lKeyLen is 7 + 2 = 9.
                    OVERDUE_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // The table name repeats the one in OVERDUE_tab. The two must
                                    // agree for the index to belong to this table.
                                    szTableName = "OVERDUE",
                                    siIdxId = (short)1,
                                    szName = "OVERDUE_PRIMARY",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)9,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // There are 12 columns. The record size is 201 + 2 = 203, where MsgPeriod ends
                    // at 201.
                    OVERDUE_tab = new stHdrOO4Otbl
                    {
                            szTableName = "OVERDUE",
                            siNumCol = (short)12,
                            lRecSize = (long)203,
                            lBufSize = (long)258,
                            pColumn = OVERDUE_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = OVERDUE_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PACCDA table.
    /// </summary>
    public class PACCDA
    {
            public List<stHdrOO4Ocol> PACCDA_col { get; set; }
            public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
            public stHdrOO4Otbl PACCDA_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PACCDA_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PACCDA()
            {
                    // The first column starts at 0. All five columns are 8 long (siType 2 and
                    // siType 12), so each starts 10 after the previous one: 0, 10, 20, 30, 40.
                    PACCDA_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // PaccdaId is siType 2 with lMaxLen 8. Its key length below is
                                    // 8 + 2 = 10.
                                    siColId = (short)1,
                                    szName = "PaccdaId",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "Patient",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)10,
                                    lEndPos = (long)18,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "Date",
                                    siType = (short)12,
                                    lPrec = (long)1,
                                    lBegPos = (long)20,
                                    lEndPos = (long)28,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "User",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)30,
                                    lEndPos = (long)38,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "ActionType",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)40,
                                    lEndPos = (long)48,
                                    lMaxLen = (long)8
                            }
                    };
                    // There is a single-column primary key on PaccdaId, referenced by siColId 1.
                    PACCDA_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen is 10, which is 8 + 2 for the one siType 2 key
                                    // column.
                                    szTableName = "PACCDA",
                                    siIdxId = (short)1,
                                    szName = "PACCDA_PK",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // The record size is ActionType's end plus 2: 48 + 2 = 50. siNumCol of 5
                    // matches the column list.
                    PACCDA_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PACCDA",
                            siNumCol = (short)5,
                            lRecSize = (long)50,
                            lBufSize = (long)74,
                            pColumn = PACCDA_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PACCDA_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PAFILES table, which includes one large siType 113 column.
    /// </summary>
    public class PAFILES
    {
            public List<stHdrOO4Ocol> PAFILES_col { get; set; }
            public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
            public stHdrOO4Otbl PAFILES_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAFILES_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PAFILES()
            {
                    // FILEBLOB has lPrec 1 but takes 484 positions, from 10 to 494. The columns
                    // after it are placed from that span, not from its lPrec. FILEMIME therefore
                    // starts at 494 + 2 = 496.
                    PAFILES_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // lPrec is 0 here while lMaxLen is still 8. For siType 2, the
                                    // stored width comes from lMaxLen, not lPrec.
                                    siColId = (short)1,
                                    szName = "PAFILESID",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "FILEBLOB",
                                    siType = (short)113,
                                    lPrec = (long)1,
                                    lBegPos = (long)10,
                                    lEndPos = (long)494,
                                    lMaxLen = (long)484
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "FILEMIME",
                                    siType = (short)1,
                                    lPrec = (long)50,
                                    lBegPos = (long)496,
                                    lEndPos = (long)547,
                                    lMaxLen = (long)51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "CREATEDATE",
                                    siType = (short)0,
                                    lPrec = (long)11,
                                    lBegPos = (long)549,
                                    lEndPos = (long)561,
                                    lMaxLen = (long)12
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "FILENAME",
                                    siType = (short)1,
                                    lPrec = (long)200,
                                    lBegPos = (long)563,
                                    lEndPos = (long)764,
                                    lMaxLen = (long)201
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)6,
                                    szName = "DIMENSION",
                                    siType = (short)1,
                                    lPrec = (long)50,
                                    lBegPos = (long)766,
                                    lEndPos = (long)817,
                                    lMaxLen = (long)51
                            }
                    };
                    // The primary key is on PAFILESID. lKeyLen is 8 + 2 = 10.
                    PAFILES_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // The table name must equal PAFILES_tab.szTableName.
                                    szTableName = "PAFILES",
                                    siIdxId = (short)1,
                                    szName = "PAFILES_PRIMARY",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // There are 6 columns. The record size is DIMENSION's end plus 2: 817 + 2 =
                    // 819.
                    PAFILES_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAFILES",
                            siNumCol = (short)6,
                            lRecSize = (long)819,
                            lBufSize = (long)834,
                            pColumn = PAFILES_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PAFILES_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PAGINATION table. Its primary key spans two columns.
    /// </summary>
    public class PAGINATION
    {
            public List<stHdrOO4Ocol> PAGINATION_col { get; set; }
            public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }
            public stHdrOO4Otbl PAGINATION_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAGINATION_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PAGINATION()
            {
                    // Three siType 2 columns, each 8 long, start at 0, 10 and 20.
                    PAGINATION_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)1,
                                    szName = "User",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "Tab",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)10,
                                    lEndPos = (long)18,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "Show",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)20,
                                    lEndPos = (long)28,
                                    lMaxLen = (long)8
                            }
                    };
                    // The composite primary key is User then Tab. The order of siColIdxId is the
                    // key order.
                    PAGINATION_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // siFldsInKey must equal the length of siColIdxId, which is 2.
                                    // lKeyLen adds lMaxLen + 2 for each key column: (8 + 2) + (8 +
                                    // 2) = 20.
                                    szTableName = "PAGINATION",
                                    siIdxId = (short)1,
                                    szName = "PAGINATION_PK",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)2,
                                    lKeyLen = (long)20,
                                    siColIdxId = new short[]
                                    {
                                            1,
                                            2
                                    }
                            }
                    };
                    // The record size is Show's end plus 2: 28 + 2 = 30.
                    PAGINATION_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAGINATION",
                            siNumCol = (short)3,
                            lRecSize = (long)30,
                            lBufSize = (long)42,
                            pColumn = PAGINATION_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PAGINATION_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PANAV table.
    /// </summary>
    public class PANAV
    {
            public List<stHdrOO4Ocol> PANAV_col { get; set; }
            public List<stHdrOO4Oindex> PANAV_idx { get; set; }
            public stHdrOO4Otbl PANAV_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PANAV_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PANAV()
            {
                    // PANAVNAME is siType 1 with lPrec 256, so lMaxLen is 257 and it spans 10 to
                    // 267. Every later column starts from 269.
                    PANAV_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // The siType 2 columns here carry lPrec 0 or 38, yet all have
                                    // lMaxLen 8. Only lMaxLen affects positions.
                                    siColId = (short)1,
                                    szName = "PANAVID",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "PANAVNAME",
                                    siType = (short)1,
                                    lPrec = (long)256,
                                    lBegPos = (long)10,
                                    lEndPos = (long)267,
                                    lMaxLen = (long)257
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "PANAVACTIVE",
                                    siType = (short)2,
                                    lPrec = (long)38,
                                    lBegPos = (long)269,
                                    lEndPos = (long)277,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "PANAVAUTH",
                                    siType = (short)2,
                                    lPrec = (long)38,
                                    lBegPos = (long)279,
                                    lEndPos = (long)287,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "PANAVPRIORITY",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)289,
                                    lEndPos = (long)297,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)6,
                                    szName = "PATEMPLATEID_FK",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)299,
                                    lEndPos = (long)307,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)7,
                                    szName = "PAPARENTID",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)309,
                                    lEndPos = (long)317,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)8,
                                    szName = "Type",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)319,
                                    lEndPos = (long)327,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)9,
                                    szName = "PANAVHIDERES",
                                    siType = (short)2,
                                    lPrec = (long)38,
                                    lBegPos = (long)329,
                                    lEndPos = (long)337,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)10,
                                    szName = "PANAVFIRSTACCESS",
                                    siType = (short)2,
                                    lPrec = (long)38,
                                    lBegPos = (long)339,
                                    lEndPos = (long)347,
                                    lMaxLen = (long)8
                            }
                    };
                    // The primary key is on PANAVID. lKeyLen is 8 + 2 = 10.
                    PANAV_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // The table name must equal PANAV_tab.szTableName.
                                    szTableName = "PANAV",
                                    siIdxId = (short)1,
                                    szName = "PANAV_PK",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // There are 10 columns. The record size is PANAVFIRSTACCESS's end plus 2: 347
                    // + 2 = 349.
                    PANAV_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PANAV",
                            siNumCol = (short)10,
                            lRecSize = (long)349,
                            lBufSize = (long)394,
                            pColumn = PANAV_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PANAV_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PANAVCONTENT table, whose last column is a 484-long siType 112 column.
    /// </summary>
    public class PANAVCONTENT
    {
            public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
            public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
            public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PANAVCONTENT_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PANAVCONTENT()
            {
                    // PANAVCONTENTNAME is siType 1, 50 + 1 = 51 long, spanning 20 to 71.
                    // PANAVCONTENTTYPE then starts at 73.
                    PANAVCONTENT_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // The key column is siType 2 with lMaxLen 8.
                                    siColId = (short)1,
                                    szName = "PANAVCONTENTID",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "PANAVID_FK",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)10,
                                    lEndPos = (long)18,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "PANAVCONTENTNAME",
                                    siType = (short)1,
                                    lPrec = (long)50,
                                    lBegPos = (long)20,
                                    lEndPos = (long)71,
                                    lMaxLen = (long)51
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "PANAVCONTENTTYPE",
                                    siType = (short)2,
                                    lPrec = (long)0,
                                    lBegPos = (long)73,
                                    lEndPos = (long)81,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "PANAVCONTENT",
                                    siType = (short)112,
                                    lPrec = (long)1,
                                    lBegPos = (long)83,
                                    lEndPos = (long)567,
                                    lMaxLen = (long)484
                            }
                    };
                    // The primary key is on PANAVCONTENTID alone. lKeyLen is 8 + 2 = 10.
                    PANAVCONTENT_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // The table name must equal PANAVCONTENT_tab.szTableName.
                                    szTableName = "PANAVCONTENT",
                                    siIdxId = (short)1,
                                    szName = "PANAVCONTENT_PRIMARY",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // There are 5 columns. The record size is PANAVCONTENT's end plus 2: 567 + 2 =
                    // 569. The 484-long last column accounts for most of it.
                    PANAVCONTENT_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PANAVCONTENT",
                            siNumCol = (short)5,
                            lRecSize = (long)569,
                            lBufSize = (long)590,
                            pColumn = PANAVCONTENT_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PANAVCONTENT_idx
                    };
            }
    }

    /// <summary>
    /// Fixed layout of the PAPASRES table.
    /// </summary>
    public class PAPASRES
    {
            public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
            public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
            public stHdrOO4Otbl PAPASRES_tab { get; set; }

            /// <summary>
            /// Returns the same table description instance on every call.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                    return PAPASRES_tab;
            }

            /// <summary>
            /// The lists are built first so the table description can reference them.
            /// </summary>
            public PAPASRES()
            {
                    // This table mixes siType 1 (UserName, Email: 100 + 1 = 101), siType 96
                    // (First: 30 + 1 = 31) and 8-long siType 2 and siType 12 columns. Each start
                    // is the previous end plus 2, for example UserName ends at 121 and First
                    // starts at 123.
                    PAPASRES_col = new List<stHdrOO4Ocol>()
                    {
                            new stHdrOO4Ocol
                            {
                                    // PasResId is the key column, siType 2 with lMaxLen 8.
                                    siColId = (short)1,
                                    szName = "PasResId",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)0,
                                    lEndPos = (long)8,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)2,
                                    szName = "PatientId",
                                    siType = (short)2,
                                    lPrec = (long)10,
                                    lBegPos = (long)10,
                                    lEndPos = (long)18,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)3,
                                    szName = "UserName",
                                    siType = (short)1,
                                    lPrec = (long)100,
                                    lBegPos = (long)20,
                                    lEndPos = (long)121,
                                    lMaxLen = (long)101
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)4,
                                    szName = "First",
                                    siType = (short)96,
                                    lPrec = (long)30,
                                    lBegPos = (long)123,
                                    lEndPos = (long)154,
                                    lMaxLen = (long)31
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)5,
                                    szName = "Birth",
                                    siType = (short)12,
                                    lPrec = (long)1,
                                    lBegPos = (long)156,
                                    lEndPos = (long)164,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)6,
                                    szName = "Email",
                                    siType = (short)1,
                                    lPrec = (long)100,
                                    lBegPos = (long)166,
                                    lEndPos = (long)267,
                                    lMaxLen = (long)101
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)7,
                                    szName = "RequestDateTime",
                                    siType = (short)12,
                                    lPrec = (long)1,
                                    lBegPos = (long)269,
                                    lEndPos = (long)277,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)8,
                                    szName = "ExpiryDateTime",
                                    siType = (short)12,
                                    lPrec = (long)1,
                                    lBegPos = (long)279,
                                    lEndPos = (long)287,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)9,
                                    szName = "Error",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)289,
                                    lEndPos = (long)297,
                                    lMaxLen = (long)8
                            },
                            new stHdrOO4Ocol
                            {
                                    siColId = (short)10,
                                    szName = "ProcessType",
                                    siType = (short)2,
                                    lPrec = (long)5,
                                    lBegPos = (long)299,
                                    lEndPos = (long)307,
                                    lMaxLen = (long)8
                            }
                    };
                    // The primary key is on PasResId alone.
                    PAPASRES_idx = new List<stHdrOO4Oindex>()
                    {
                            new stHdrOO4Oindex
                            {
                                    // lKeyLen is 8 + 2 = 10. The table name must equal
                                    // PAPASRES_tab.szTableName.
                                    szTableName = "PAPASRES",
                                    siIdxId = (short)1,
                                    szName = "PAPASRES_PK",
                                    siPrimary = (short)1,
                                    siUnique = (short)1,
                                    siFldsInKey = (short)1,
                                    lKeyLen = (long)10,
                                    siColIdxId = new short[]
                                    {
                                            1
                                    }
                            }
                    };
                    // There are 10 columns. The record size is ProcessType's end plus 2: 307 + 2 =
                    // 309.
                    PAPASRES_tab = new stHdrOO4Otbl
                    {
                            szTableName = "PAPASRES",
                            siNumCol = (short)10,
                            lRecSize = (long)309,
                            lBufSize = (long)346,
                            pColumn = PAPASRES_col,
                            siNumIdx = (short)1,
                            siPrimaryIdx = (short)0,
                            pIndex = PAPASRES_idx
                    };
            }
    }
}
