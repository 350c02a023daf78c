/*
 * Builds in-memory schema descriptors for eight tables: SURCODE2, SURVEY2, SWIPE, SYMBOL, SYSBLOB,
 * SYSOPTS, TABLE_OF_DATES and TCUNLOCK. Each class's constructor first fills a list of column
 * descriptors, then a list of index descriptors, then a table descriptor that points at both lists
 * and carries record sizes and counts. GetTableDefn then returns that table descriptor. The
 * classes share no state; each instance holds its own lists. Every column's offsets and every
 * index key length follow one arithmetic layout rule, shown with numbers in the SURCODE2 comments
 * below.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Schema for SURCODE2: four columns, a non-unique index on Code and a unique primary index on
    /// Auto.
    /// </summary>
    public class SURCODE2
    {
        /// <summary>
        /// Column descriptors in siColId order. siColId runs 1..4 and matches the list position
        /// plus one.
        /// </summary>
        public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
        /// <summary>
        /// Index descriptors. Their siColIdxId arrays name columns by siColId, not by list
        /// position.
        /// </summary>
        public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
        /// <summary>
        /// Table descriptor assembled last in the constructor; its pColumn and pIndex are set from
        /// the two properties above.
        /// </summary>
        public stHdrOO4Otbl SURCODE2_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor without rebuilding it. Replacing
        /// SURCODE2_col or SURCODE2_idx later does not change the pColumn or pIndex already stored
        /// in it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }

        /// <summary>
        /// The column and index lists must be assigned before SURCODE2_tab is built. The table
        /// initializer reads both properties, so reversing the order would store null in pColumn
        /// and pIndex.
        /// </summary>
        public SURCODE2()
        {
            // Layout rule used by every column in this file: lEndPos = lBegPos + lMaxLen, and the
            // next column's lBegPos = previous lEndPos + 2. Here Code starts at 8 + 2 = 10 and
            // ends at 10 + 6 = 16. Description starts at 18 and ends at 18 + 26 = 44.
            SURCODE2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    // For the text-like columns with siType 96 or 1, lMaxLen is lPrec + 1
                    // throughout this file. Code has lPrec 5 and lMaxLen 6, and Description has 25
                    // and 26.
                    siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Code", siType = 96, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Description", siType = 96, lPrec = 25, lBegPos = 18, lEndPos = 44, lMaxLen = 26,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8,
                }};

            // lKeyLen is the sum of (lMaxLen + 2) over the key's columns. SURCODE2_Code keys on
            // column 2 with lMaxLen 6, giving 8. SURCODE2_PRIMARY keys on column 1 with lMaxLen 8,
            // giving 10.
            SURCODE2_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        // siFldsInKey equals the length of siColIdxId in every index here. Adding
                        // a column to a key means updating siFldsInKey and lKeyLen together.
                        szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0,
                        siFldsInKey = 1, lKeyLen = 8,siColIdxId =  new short[]{2}
                },
                new stHdrOO4Oindex
                {
                        szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                }};

            // siNumCol and siNumIdx match the list counts (4 and 2). lRecSize is the last lEndPos
            // + 2, here 54 + 2 = 56. siPrimaryIdx is 1 because the index with siPrimary = 1 is
            // second in pIndex, so the value reads as a zero-based list position.
            SURCODE2_tab = new stHdrOO4Otbl
            {
                szTableName = "SURCODE2",
                siNumCol = 4,
                lRecSize = 56,
                lBufSize = 58,
                pColumn = SURCODE2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURCODE2_idx
            };
        }
    }

    /// <summary>
    /// Schema for SURVEY2: six columns sharing siType 2, one 128-wide Text column, a composite
    /// index and a primary index on Auto.
    /// </summary>
    public class SURVEY2
    {
        public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
        public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
        public stHdrOO4Otbl SURVEY2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURVEY2_tab;
        }

        /// <summary>
        /// Same build order as the other classes: columns, then indexes, then the table descriptor
        /// that reads them.
        /// </summary>
        public SURVEY2()
        {
            // Text is the only siType 96 column. Its lPrec of 127 gives lMaxLen 128, so it ends at
            // 60 + 128 = 188.
            SURVEY2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Category", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "TopicId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "QuestIndex", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Type", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Status", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "Text", siType = 96, lPrec = 127, lBegPos = 60, lEndPos = 188, lMaxLen = 128,
                }};

            SURVEY2_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        // Composite key over Category, TopicId and QuestIndex, whose siColId
                        // values are 2, 3 and 4. Each has lMaxLen 8, so lKeyLen = 3 × (8 + 2) =
                        // 30. The order in siColIdxId is the key's column order.
                        szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0,
                        siFldsInKey = 3, lKeyLen = 30,siColIdxId = new short[]{2,3,4}
                },
                new stHdrOO4Oindex
                {
                        szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                }};

            // lRecSize = 188 + 2 = 190. lBufSize is 222, which shows lBufSize is not derived from
            // lRecSize by a fixed offset in this file. siPrimaryIdx 1 again points at the second
            // index, SURVEY2_PRIMARY.
            SURVEY2_tab = new stHdrOO4Otbl
            {
                szTableName = "SURVEY2",
                siNumCol = 7,
                lRecSize = 190,
                lBufSize = 222,
                pColumn = SURVEY2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURVEY2_idx
            };
        }
    }

    /// <summary>
    /// Schema for SWIPE: seventeen columns, all with siType 2 and lMaxLen 8, and one primary index
    /// on Id.
    /// </summary>
    public class SWIPE
    {
        public List<stHdrOO4Ocol> SWIPE_col { get; set; }
        public List<stHdrOO4Oindex> SWIPE_idx { get; set; }
        public stHdrOO4Otbl SWIPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SWIPE_tab;
        }

        /// <summary>
        /// Every SWIPE column is 8 wide with a 2-unit gap, so column n starts at (n − 1) × 10. That
        /// puts DisciplineEnd, column 17, at 160..168.
        /// </summary>
        public SWIPE()
        {
            SWIPE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    // Id is the only key column. It has lPrec 10, while the remaining columns have
                    // lPrec 5 despite sharing lMaxLen 8.
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "NoOfTracks", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "UserIDTrack", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "UserIDStart", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "UserIDEnd", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "PasswordTrack", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "PasswordStart", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "PasswordEnd", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "EffectiveDateTrack", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "EffectiveDateStart", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "EffectiveDateEnd", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, szName = "ExpiryDateTrack", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, szName = "ExpiryDateStart", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, szName = "ExpiryDateEnd", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15, szName = "DisciplineTrack", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16, szName = "DisciplineStart", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17, szName = "DisciplineEnd", siType = 2, lPrec = 5, lBegPos = 160, lEndPos = 168, lMaxLen = 8,
                }};

            // The single index is primary and unique over Id, with lKeyLen 8 + 2 = 10.
            SWIPE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "SWIPE", siIdxId = 1, szName = "SWIPE_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                }};

            // lRecSize = 168 + 2 = 170, while lBufSize is 266. siPrimaryIdx is 0 because
            // SWIPE_PRIMARY is the first and only entry in pIndex.
            SWIPE_tab = new stHdrOO4Otbl
            {
                szTableName = "SWIPE",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = SWIPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SWIPE_idx
            };
        }
    }

    /// <summary>
    /// Schema for SYMBOL: a short Symbol key, text and filename columns, four siType 2 columns and
    /// a siType 113 CONTENT column.
    /// </summary>
    public class SYMBOL
    {
        public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
        public stHdrOO4Otbl SYMBOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }

        public SYMBOL()
        {
            // Symbol has lMaxLen 7, an odd width, so it ends at 7 and Description starts at 9.
            // Each later offset is computed from that, not from a multiple of 10.
            SYMBOL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Symbol", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Filename", siType = 1, lPrec = 255, lBegPos = 42, lEndPos = 298, lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "MirrorToSide", siType = 2, lPrec = 5, lBegPos = 300, lEndPos = 308, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "MirrorToLower", siType = 2, lPrec = 5, lBegPos = 310, lEndPos = 318, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "ShowDental", siType = 2, lPrec = 5, lBegPos = 320, lEndPos = 328, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "ShowPerio", siType = 2, lPrec = 5, lBegPos = 330, lEndPos = 338, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 340, lEndPos = 824, lMaxLen = 484,
                }};

            // The primary key is Symbol alone, so lKeyLen = 7 + 2 = 9.
            SYMBOL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 9,siColIdxId = new short[]{1}
                }};

            // lRecSize = 824 + 2 = 826, with lBufSize 862. Changing the width of any column shifts
            // every later lBegPos and lEndPos, and also this size.
            SYMBOL_tab = new stHdrOO4Otbl
            {
                szTableName = "SYMBOL",
                siNumCol = 8,
                lRecSize = 826,
                lBufSize = 862,
                pColumn = SYMBOL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYMBOL_idx
            };
        }
    }

    /// <summary>
    /// Schema for SYSBLOB: an Id key, a Type number, a 256-wide Name, a siType 113 CONTENT column,
    /// and two indexes.
    /// </summary>
    public class SYSBLOB
    {
        public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
        public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
        public stHdrOO4Otbl SYSBLOB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            // Name starts at 18 + 2 = 20 and ends at 20 + 256 = 276. CONTENT then starts at 278
            // and ends at 278 + 484 = 762.
            SYSBLOB_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Name", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484,
                }};

            // Unlike SURCODE2 and SURVEY2, the primary index is listed first here, which is why
            // siPrimaryIdx below is 0 rather than 1.
            SYSBLOB_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                        szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0,
                        siFldsInKey = 2, lKeyLen = 268,siColIdxId = new short[]{2,3}
                }};

            // lRecSize = 762 + 2 = 764, with lBufSize 774. Two indexes, and the primary one is at
            // position 0.
            SYSBLOB_tab = new stHdrOO4Otbl
            {
                szTableName = "SYSBLOB",
                siNumCol = 4,
                lRecSize = 764,
                lBufSize = 774,
                pColumn = SYSBLOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SYSBLOB_idx
            };
        }
    }

    /// <summary>
    /// Schema for SYSOPTS: a 256-wide Name used as the primary key, two 1001-wide text columns and
    /// a Type number.
    /// </summary>
    public class SYSOPTS
    {
        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
        public stHdrOO4Otbl SYSOPTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSOPTS_tab;
        }

        public SYSOPTS()
        {
            // The record starts directly with a text column. Name spans 0..256 and Value spans
            // 258..1259, since lPrec 1000 gives lMaxLen 1001.
            SYSOPTS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Name", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Value", siType = 1, lPrec = 1000, lBegPos = 258, lEndPos = 1259, lMaxLen = 1001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1261, lEndPos = 1269, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1271, lEndPos = 2272, lMaxLen = 1001,
                }};

            // The key is the Name text column rather than a numeric Auto or Id, so lKeyLen = 256 +
            // 2 = 258.
            SYSOPTS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 258,siColIdxId = new short[]{1}
                }};

            // lRecSize = 2272 + 2 = 2274, the largest record in this file, with lBufSize 2278.
            SYSOPTS_tab = new stHdrOO4Otbl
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
    /// Schema for TABLE_OF_DATES: one siType 12 column, ONEDAY, and one unique index over it.
    /// </summary>
    public class TABLE_OF_DATES
    {
        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TABLE_OF_DATES_tab;
        }

        public TABLE_OF_DATES()
        {
            // The single column spans 0..8 with lMaxLen 8, the same width as the siType 2 columns
            // elsewhere. It uses lPrec 1.
            TABLE_OF_DATES_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "ONEDAY", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                }};

            // TABLE_OF_DATES_PK has siUnique 1 but siPrimary 0, so no index in this table carries
            // siPrimary = 1. lKeyLen = 8 + 2 = 10.
            TABLE_OF_DATES_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "TABLE_OF_DATES", siIdxId = 1, szName = "TABLE_OF_DATES_PK", siPrimary = 0, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                }};

            // lRecSize and lBufSize are both 10, the only table here where they are equal.
            // siPrimaryIdx 0 refers to the first and only index.
            TABLE_OF_DATES_tab = new stHdrOO4Otbl
            {
                szTableName = "TABLE_OF_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TABLE_OF_DATES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TABLE_OF_DATES_idx
            };
        }
    }

    /// <summary>
    /// Schema for TCUNLOCK: five siType 2 columns, one siType 12 Expires column, a primary index on
    /// TCUnlock and a three-column lookup index.
    /// </summary>
    public class TCUNLOCK
    {
        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TCUNLOCK_tab;
        }

        public TCUNLOCK()
        {
            // All six columns are 8 wide, so column n starts at (n − 1) × 10, and Audit ends at
            // 58.
            TCUNLOCK_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "TCUnlock", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Expires", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8,
                }};

            // The primary index comes first, matching siPrimaryIdx 0 in the table descriptor.
            TCUNLOCK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                        szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1,
                        siFldsInKey = 1, lKeyLen = 10,siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                        szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0,
                        siFldsInKey = 3, lKeyLen = 30,siColIdxId = new short[]{2,3,4}
                }};

            // lRecSize = 58 + 2 = 60 and lBufSize is 90. siNumCol 6 and siNumIdx 2 must be kept
            // equal to the list counts when columns or indexes are added.
            TCUNLOCK_tab = new stHdrOO4Otbl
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
}
