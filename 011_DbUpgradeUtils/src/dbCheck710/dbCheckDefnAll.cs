/*
 * Builds in-memory schema definitions for seven tables. Each definition lists the table's columns
 * with their byte positions in a record, its indexes, and a header that ties both lists together.
 * In every class, the constructor fills the column list first, then the index list, and then the
 * header, which holds references to both lists. GetTableDefn returns that header. All the offsets
 * in this file follow one layout rule: each column takes lMaxLen bytes plus a 2-byte gap, so
 * record sizes and key lengths can be worked out from the column entries.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Describes a table of eight columns whose only index is a unique primary key over columns 1
    /// and 2. With its long text columns, this is the widest record in the file, at 12803 bytes.
    /// </summary>
    public class MSETTING
    {
        /// <summary>
        /// Entries are in siColId order, and each siColId equals the entry's 1-based position. The
        /// index entries name columns by these ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        /// <summary>
        /// Holds one entry per index. Each entry's siIdxId is its 1-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor, so it wraps the column and index lists already built
        /// above.
        /// </summary>
        public stHdrOO4Otbl MSETTING_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor without rebuilding anything. Its pColumn and
        /// pIndex point at the same List objects as the properties above. Edits made inside those
        /// lists show through the header, but assigning a new list to a property does not change
        /// what the header holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MSETTING_tab;
        }

        /// <summary>
        /// Order matters here: the header copies the list references when it is built. If it were
        /// built before the lists were assigned, pColumn and pIndex would capture null.
        /// </summary>
        public MSETTING()
        {
            MSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout rule for every column in this file: lEndPos = lBegPos + lMaxLen, and
                    // the next column starts at lEndPos + 2. For example, User spans 0..8, so Key
                    // begins at 10. Key has lMaxLen 256, so it ends at 266, and Value begins at
                    // 268. The siType 2 entries here take 8 bytes whether lPrec is 10 or 5. The
                    // siType 1 entries take lPrec + 1 bytes, for example 255 + 1 = 256.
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
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 268,
                    lEndPos = 4269,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4271,
                    lEndPos = 8272,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SettingType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8274,
                    lEndPos = 8282,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ShortDescription",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 8284,
                    lEndPos = 8540,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DefaultValue",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 8542,
                    lEndPos = 12543,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Rules",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 12545,
                    lEndPos = 12801,
                    lMaxLen = 256
                }
            };

            // A new list is created here, so each instance gets its own index entries.
            MSETTING_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key's columns. For User and Key: (8 + 2)
            // + (256 + 2) = 268. This equals Key's lEndPos 266 plus 2, because the two key columns
            // are the first two in the record. siFldsInKey matches the length of siColIdxId.
            MSETTING_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSETTING",
                siIdxId = 1,
                szName = "MSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize is the last column's lEndPos plus 2, which is 12801 + 2 = 12803, and also
            // the sum of lMaxLen + 2 over all eight columns. siNumCol and siNumIdx match the list
            // counts. siPrimaryIdx is the zero-based position of the siPrimary entry in the index
            // list. lBufSize is larger than lRecSize, but the column values here show no formula
            // for it.
            MSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "MSETTING",
                siNumCol = 8,
                lRecSize = 12803,
                lBufSize = 12814,
                pColumn = MSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSETTING_idx
            };
        }

    }

    /// <summary>
    /// Describes a nine-column table keyed by its first column alone. Seven of its columns are
    /// siType 2 and take 8 bytes each. The two siType 1 text columns take 31 bytes each.
    /// </summary>
    public class MSGEVENT
    {
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGEVENT_tab;
        }

        public MSGEVENT()
        {
            // The column offsets run back to back under the 2-byte gap rule. The eight-byte
            // columns step by 10 each: 0, 10, then after the two text columns 86, 96, 106, 116,
            // 126.
            MSGEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description, with lPrec 30, takes 31 bytes: it starts at 20 (Order's end 18
                    // plus 2), ends at 51, and TriggerName starts at 53.
                    siColId = 1,
                    szName = "MsgEvent",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "TriggerName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IsPriority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SendEMail",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "EMailType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 116,
                    lEndPos = 124,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "UseSLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                }
            };

            MSGEVENT_idx = new List<stHdrOO4Oindex>();
            // A one-column key over column 1 gives lKeyLen 8 + 2 = 10.
            MSGEVENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGEVENT",
                siIdxId = 1,
                szName = "MSGEVENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize is 134 + 2 = 136. With only one index, siPrimaryIdx 0 points at that index.
            MSGEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 178,
                pColumn = MSGEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_idx
            };
        }

    }

    /// <summary>
    /// Describes a two-column table whose primary key covers both of its columns. Its key length
    /// and record size are therefore the same value: 20 bytes.
    /// </summary>
    public class MSGEVENT_SLEVEL
    {
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGEVENT_SLEVEL_tab;
        }

        public MSGEVENT_SLEVEL()
        {
            MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns are siType 2 with lPrec 10 and take 8 bytes each. SLevel
                    // therefore starts at 8 + 2 = 10.
                    siColId = 1,
                    szName = "MsgEvent",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            MSGEVENT_SLEVEL_idx = new List<stHdrOO4Oindex>();
            // The key over columns 1 and 2 gives (8 + 2) + (8 + 2) = 20, which equals lRecSize
            // below because every column is in the key.
            MSGEVENT_SLEVEL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGEVENT_SLEVEL",
                siIdxId = 1,
                szName = "MSGEVENT_SLEVEL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize is SLevel's lEndPos 18 plus 2. siNumCol 2 and siNumIdx 1 match the lists
            // built above.
            MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT_SLEVEL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = MSGEVENT_SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_SLEVEL_idx
            };
        }

    }

    /// <summary>
    /// Describes a seven-column table with three indexes, of which only the first is unique and
    /// primary. The other two are non-unique lookups that begin with the User column.
    /// </summary>
    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGSENT_tab;
        }

        public MSGSENT()
        {
            MSGSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // UGroup below is siType 96 with lPrec 6. It is sized like the text columns,
                    // at lPrec + 1 = 7 bytes, spanning 20..27, so Status starts at 29.
                    siColId = 1,
                    szName = "Message",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "UMsgFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "RecType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "EMailStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                }
            };

            MSGSENT_idx = new List<stHdrOO4Oindex>();
            // The primary key spans columns 1, 2 and 3: (8 + 2) + (8 + 2) + (7 + 2) = 29. This is
            // the first index in the list, which is why the header's siPrimaryIdx is 0.
            MSGSENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGSENT",
                siIdxId = 1,
                szName = "MSGSENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // siPrimary and siUnique are 0, so this single-column index on User (10 bytes) allows
            // repeated values.
            MSGSENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGSENT",
                siIdxId = 2,
                szName = "MSGSENT_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // siColIdxId gives the key's field order, which need not follow column order: here it
            // is User, Status, then Message. Each of these three columns is 8 bytes, so lKeyLen =
            // 3 × (8 + 2) = 30.
            MSGSENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGSENT",
                siIdxId = 3,
                szName = "MSGSENT_USERSTATUSMSGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 4, 1 }
            });

            // lRecSize is 67 + 2 = 69. siNumIdx 3 must stay equal to the three entries added
            // above, and siPrimaryIdx 0 must keep pointing at MSGSENT_PRIMARY if the entries are
            // reordered.
            MSGSENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGSENT",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 98,
                pColumn = MSGSENT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = MSGSENT_idx
            };
        }
    }

    /// <summary>
    /// Describes a nine-column table whose only non-text column is the first. That column alone
    /// forms its unique primary key.
    /// </summary>
    public class MTESTLAB
    {
        public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
        public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
        public stHdrOO4Otbl MTESTLAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTLAB_tab;
        }

        public MTESTLAB()
        {
            MTESTLAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // After this 8-byte first column, Name (lPrec 255) takes 256 bytes from 10 to
                    // 266. Every later column is siType 1 and takes lPrec + 1 bytes. For example,
                    // City with lPrec 24 takes 25 bytes, spanning 334..359.
                    siColId = 1,
                    szName = "MTestLab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Address1",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 268,
                    lEndPos = 299,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Address2",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 301,
                    lEndPos = 332,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "City",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 334,
                    lEndPos = 359,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Province",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 361,
                    lEndPos = 368,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Postal",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 370,
                    lEndPos = 386,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Country",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 388,
                    lEndPos = 419,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "AddressOther",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 421,
                    lEndPos = 452,
                    lMaxLen = 31
                }
            };

            MTESTLAB_idx = new List<stHdrOO4Oindex>();
            // A single key column of 8 bytes gives lKeyLen 10.
            MTESTLAB_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTLAB",
                siIdxId = 1,
                szName = "MTESTLAB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize is AddressOther's lEndPos 452 plus 2, which is 454.
            MTESTLAB_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTLAB",
                siNumCol = 9,
                lRecSize = 454,
                lBufSize = 474,
                pColumn = MTESTLAB_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MTESTLAB_idx
            };
        }

    }

    /// <summary>
    /// Describes an eight-column table with three indexes, where the unique primary index is the
    /// last one added rather than the first.
    /// </summary>
    public class MTESTORD
    {
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        public stHdrOO4Otbl MTESTORD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTORD_tab;
        }

        public MTESTORD()
        {
            MTESTORD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // A siType 1 column with lPrec 10, like OrderProviderNPI below, takes 11 bytes
                    // (278..289). A siType 2 column with the same lPrec takes 8. Width depends on
                    // siType as well as lPrec.
                    siColId = 1,
                    szName = "MTestOrd",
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
                    szName = "OrderNumber",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "OrderProviderNPI",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 278,
                    lEndPos = 289,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "OrderProviderLast",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 291,
                    lEndPos = 322,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "OrderProviderFirst",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 324,
                    lEndPos = 355,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 357,
                    lEndPos = 365,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 367,
                    lEndPos = 375,
                    lMaxLen = 8
                }
            };

            MTESTORD_idx = new List<stHdrOO4Oindex>();
            // This non-unique index is keyed on OrderNumber (siColId 3), a 256-byte text column,
            // so lKeyLen is 256 + 2 = 258.
            MTESTORD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTORD",
                siIdxId = 1,
                szName = "MTESTORD_ORDERNUMBERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 3 }
            });

            // Keys on Patient (column 2) alone, 8 + 2 = 10 bytes, and permits duplicates.
            MTESTORD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTORD",
                siIdxId = 2,
                szName = "MTESTORD_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The primary index has siIdxId 3, the third entry added, so its zero-based list
            // position is 2.
            MTESTORD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTORD",
                siIdxId = 3,
                szName = "MTESTORD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 2 is the list position of MTESTORD_PRIMARY. Moving that entry within
            // the list would require this value to change. lRecSize is 375 + 2 = 377.
            MTESTORD_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTORD",
                siNumCol = 8,
                lRecSize = 377,
                lBufSize = 402,
                pColumn = MTESTORD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = MTESTORD_idx
            };
        }

    }

    /// <summary>
    /// Describes a ten-column table with two indexes: a non-unique one on column 2 and the primary
    /// index on column 1.
    /// </summary>
    public class MTESTREQ
    {
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTREQ_tab;
        }

        public MTESTREQ()
        {
            MTESTREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The offsets follow the same 2-byte gap rule. LOINC is siType 96 with lPrec
                    // 7, so it takes 8 bytes (30..38).
                    siColId = 1,
                    szName = "MTestReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "MTestOrd",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RequestNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LOINC",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "RequestDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Status",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 50,
                    lEndPos = 66,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RelevantClinicalInfo",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 68,
                    lEndPos = 324,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 326,
                    lEndPos = 4327,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4329,
                    lEndPos = 4337,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4339,
                    lEndPos = 4347,
                    lMaxLen = 8
                }
            };

            MTESTREQ_idx = new List<stHdrOO4Oindex>();
            // Column 2 of this table is an 8-byte siType 2 column, giving a 10-byte non-unique
            // key.
            MTESTREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTREQ",
                siIdxId = 1,
                szName = "MTESTREQ_MTESTORDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The primary index is second in the list, so the header's siPrimaryIdx is 1, not 0.
            MTESTREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MTESTREQ",
                siIdxId = 2,
                szName = "MTESTREQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize is Deleted's lEndPos 4347 plus 2, which is 4349. It also equals the sum of
            // lMaxLen + 2 over the ten columns. The large Note column alone contributes 4001 + 2 =
            // 4003 bytes.
            MTESTREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTREQ",
                siNumCol = 10,
                lRecSize = 4349,
                lBufSize = 4378,
                pColumn = MTESTREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTREQ_idx
            };
        }

    }
}
