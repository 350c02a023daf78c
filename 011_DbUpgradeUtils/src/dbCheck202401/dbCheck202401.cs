/*
 * Describes the layout of seven tables, one class per table. Each constructor builds column, index
 * and table descriptors, and GetTableDefn hands back the table descriptor. Columns sit packed in a
 * record: a column's lEndPos is its lBegPos plus lMaxLen, the next column starts two bytes after
 * that end, and the table's lRecSize is the last lEndPos plus two. Indexes name their key columns
 * by one-based siColId, and each lKeyLen is the sum of lMaxLen plus two over those columns. Every
 * constructor builds the column list first, then the index list, then the table descriptor that
 * takes both as pColumn and pIndex.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Table of six columns with one unique two-column primary key. All work happens in the
    /// constructor, so each new instance builds its own fresh lists and descriptor.
    /// </summary>
    public class CODE_MAPPING
    {
        /// <summary>
        /// Column descriptors in siColId order, from 1 to 6. The table descriptor takes this list
        /// as pColumn in the constructor, so assigning a new list here afterwards does not change
        /// that pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> CODE_MAPPING_col { get; set; }

        /// <summary>
        /// Index descriptors in the order they were added. The table descriptor's siPrimaryIdx is a
        /// zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> CODE_MAPPING_idx { get; set; }

        /// <summary>
        /// Table descriptor, set last in the constructor because it reads both lists above. Before
        /// that assignment they would still be null.
        /// </summary>
        public stHdrOO4Otbl CODE_MAPPING_tab { get; set; }

        /// <summary>
        /// Builds nothing itself. It returns whatever CODE_MAPPING_tab holds: the descriptor made
        /// by the constructor, or a value assigned later through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CODE_MAPPING_tab;
        }

        /// <summary>
        /// Order matters here: columns, then the index, then the table descriptor that points at
        /// both lists.
        /// </summary>
        public CODE_MAPPING()
        {
            CODE_MAPPING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout worked through: RecordType spans 0 to 8, and DataType starts two
                    // bytes later at 10. ExternalCode starts at 20 and runs its 256 bytes to 276.
                    // MapNumber sits at 278–286 and MapCode at 288–295. MapOther ends at 553,
                    // which gives lRecSize 555 below. Here siType 2 columns take lMaxLen 8
                    // whatever lPrec says, while siType 1 and 96 take lPrec plus one.
                    siColId = 1,
                    szName = "RecordType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "DataType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ExternalCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MapNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "MapCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 288,
                    lEndPos = 295,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "MapOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 297,
                    lEndPos = 553,
                    lMaxLen = 256
                }

            };
            // The key length follows from the key columns. RecordType (lMaxLen 8) and ExternalCode
            // (lMaxLen 256) each count their length plus two, so (8 + 2) + (256 + 2) = 268.
            var tmpI = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions. So 3 here is ExternalCode,
            // found at CODE_MAPPING_col[2]. siFldsInKey equals the array's length.
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "CODE_MAPPING",

                siIdxId = 1,

                szName = "CODE_MAPPING_PK",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 2,

                lKeyLen = 268,

                siColIdxId = new short[]{1,3 }

            });

            // The table below reads this property, so it has to be set before the descriptor is
            // built.
            CODE_MAPPING_idx = tmpI;

            // siNumCol (6) and siNumIdx (1) repeat the list counts, and lRecSize repeats the last
            // end offset plus two; none are computed, so adding a column means changing all three
            // by hand. lBufSize is a separate constant that nothing in this class derives.
            // siPrimaryIdx 0 is the only index.
            CODE_MAPPING_tab = new stHdrOO4Otbl
             {
                 szTableName = "CODE_MAPPING",

                 siNumCol = 6,

                 lRecSize = 555,

                 lBufSize = 570,
                 pColumn = CODE_MAPPING_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = CODE_MAPPING_idx
              };
        }
    }

    /// <summary>
    /// Three-column table keyed by the pair Auto and SLevel, built the same way as CODE_MAPPING.
    /// </summary>
    public class COMACC
    {
        public List<stHdrOO4Ocol> COMACC_col { get; set; }

        public List<stHdrOO4Oindex> COMACC_idx { get; set; }

        public stHdrOO4Otbl COMACC_tab { get; set; }

        /// <summary>
        /// Returns the current COMACC_tab as set by the constructor or a later assignment, with no
        /// rebuilding.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMACC_tab;
        }

        /// <summary>
        /// Fills columns, then the index, then the table descriptor that refers to both.
        /// </summary>
        public COMACC()
        {
            COMACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // All three columns are siType 2 with lMaxLen 8, so they occupy 0–8, 10–18 and
                    // 20–28. The last end gives lRecSize 28 + 2 = 30.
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
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }

            };
            // The key is Auto followed by SLevel, so lKeyLen is (8 + 2) + (8 + 2) = 20.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMACC",

                siIdxId = 1,

                szName = "COMACC_PK",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 2,

                lKeyLen = 20,

                siColIdxId = new short[]{1,2 }

            });

            COMACC_idx = tmpI;

            // siPrimaryIdx 0 selects COMACC_PK, the single entry in COMACC_idx. lBufSize 42 is a
            // constant, not derived from lRecSize.
            COMACC_tab = new stHdrOO4Otbl
             {
                 szTableName = "COMACC",

                 siNumCol = 3,

                 lRecSize = 30,

                 lBufSize = 42,
                 pColumn = COMACC_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = COMACC_idx
              };
        }
    }

    /// <summary>
    /// Twelve-column table with three indexes. The unique primary index is the second one added,
    /// which is why siPrimaryIdx is 1 rather than 0.
    /// </summary>
    public class COMMENT2
    {
        public List<stHdrOO4Ocol> COMMENT2_col { get; set; }

        public List<stHdrOO4Oindex> COMMENT2_idx { get; set; }

        public stHdrOO4Otbl COMMENT2_tab { get; set; }

        /// <summary>
        /// Hands back the descriptor held in COMMENT2_tab without recomputing any counts or sizes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }

        /// <summary>
        /// Builds twelve columns, three indexes and the table descriptor, in that order.
        /// </summary>
        public COMMENT2()
        {
            COMMENT2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description (siType 1, lPrec 4000) takes lMaxLen 4001 and spans 30 to 4031,
                    // so every later column starts past offset 4000. RTFDESCRIPTION, of siType
                    // 112, has lPrec 1 but lMaxLen 484. It spans 4115 to 4599, giving lRecSize
                    // 4601.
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
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 30,
                    lEndPos = 4031,
                    lMaxLen = 4001
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SectionNo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4033,
                    lEndPos = 4041,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Level",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsNode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Heading",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 4073,
                    lEndPos = 4094,
                    lMaxLen = 21
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4096,
                    lEndPos = 4103,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4105,
                    lEndPos = 4113,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "RTFDESCRIPTION",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 4115,
                    lEndPos = 4599,
                    lMaxLen = 484
                }

            };
            // A non-unique index on Code alone (siColId 3, lMaxLen 8), so lKeyLen is 8 + 2 = 10.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMMENT2",

                siIdxId = 1,

                szName = "COMMENT2_Code",

                siPrimary = 0,

                siUnique = 0,

                siFldsInKey = 1,

                lKeyLen = 10,

                siColIdxId = new short[]{3 }

            });

            // A unique primary index on Auto (siColId 1), also 10 bytes. It sits at zero-based
            // position 1 in the list, which is the value siPrimaryIdx carries below.
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMMENT2",

                siIdxId = 2,

                szName = "COMMENT2_PRIMARY",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 1,

                lKeyLen = 10,

                siColIdxId = new short[]{1 }

            });

            // A non-unique three-column key listing siColId 2, 5 and 3, which are Type, SectionNo
            // and Code, out of column order. Each has lMaxLen 8, so lKeyLen is 3 × (8 + 2) = 30.
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMMENT2",

                siIdxId = 3,

                szName = "COMMENT2_Type",

                siPrimary = 0,

                siUnique = 0,

                siFldsInKey = 3,

                lKeyLen = 30,

                siColIdxId = new short[]{2,5,3 }

            });

            // Three entries in add order: COMMENT2_Code, COMMENT2_PRIMARY, COMMENT2_Type.
            COMMENT2_idx = tmpI;

            // siPrimaryIdx is a position in COMMENT2_idx, so reordering the adds above means
            // moving this value with COMMENT2_PRIMARY. siNumCol 12 and siNumIdx 3 match the list
            // counts.
            COMMENT2_tab = new stHdrOO4Otbl
             {
                 szTableName = "COMMENT2",

                 siNumCol = 12,

                 lRecSize = 4601,

                 lBufSize = 4646,
                 pColumn = COMMENT2_col,
                 siNumIdx = 3,
                 siPrimaryIdx = 1,
                 pIndex = COMMENT2_idx
              };
        }
    }

    /// <summary>
    /// Same columns as COMMENT2 plus a leading CommentH column, which pushes each shared column ten
    /// bytes later. It has two indexes, with the unique primary one added second.
    /// </summary>
    public class COMMENTH
    {
        public List<stHdrOO4Ocol> COMMENTH_col { get; set; }

        public List<stHdrOO4Oindex> COMMENTH_idx { get; set; }

        public stHdrOO4Otbl COMMENTH_tab { get; set; }

        /// <summary>
        /// Returns COMMENTH_tab as it stands, with no rebuilding.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENTH_tab;
        }

        /// <summary>
        /// Same fixed order as the other tables: columns, indexes, then the table descriptor.
        /// </summary>
        public COMMENTH()
        {
            COMMENTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // CommentH takes 0–8, so Auto begins at 10 instead of 0, Description at 40
                    // instead of 30, and RTFDESCRIPTION at 4125. The record ends at 4609, so
                    // lRecSize is 4611, ten more than COMMENT2.
                    siColId = 1,
                    szName = "CommentH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 40,
                    lEndPos = 4041,
                    lMaxLen = 4001
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SectionNo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Level",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsNode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Heading",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 4083,
                    lEndPos = 4104,
                    lMaxLen = 21
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4106,
                    lEndPos = 4113,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4115,
                    lEndPos = 4123,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "RTFDESCRIPTION",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 4125,
                    lEndPos = 4609,
                    lMaxLen = 484
                }

            };
            // A non-unique index on siColId 4 and 12, which in this list are Code and Audit. Both
            // have lMaxLen 8, so lKeyLen is (8 + 2) × 2 = 20.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMMENTH",

                siIdxId = 1,

                szName = "COMMENTH_CODE",

                siPrimary = 0,

                siUnique = 0,

                siFldsInKey = 2,

                lKeyLen = 20,

                siColIdxId = new short[]{4,12 }

            });

            // A unique primary index on CommentH alone, 10 bytes. As the second entry it sits at
            // zero-based position 1.
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMMENTH",

                siIdxId = 2,

                szName = "COMMENTH_PRIMARY",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 1,

                lKeyLen = 10,

                siColIdxId = new short[]{1 }

            });

            // The list holds COMMENTH_CODE first and COMMENTH_PRIMARY second. The descriptor's
            // siPrimaryIdx below depends on that order.
            COMMENTH_idx = tmpI;

            // siNumCol 13 and siNumIdx 2 match the two lists, and siPrimaryIdx 1 names
            // COMMENTH_PRIMARY.
            COMMENTH_tab = new stHdrOO4Otbl
             {
                 szTableName = "COMMENTH",

                 siNumCol = 13,

                 lRecSize = 4611,

                 lBufSize = 4662,
                 pColumn = COMMENTH_col,
                 siNumIdx = 2,
                 siPrimaryIdx = 1,
                 pIndex = COMMENTH_idx
              };
        }
    }

    /// <summary>
    /// Eight-column table with one unique primary index on Auto.
    /// </summary>
    public class COMPLAIN
    {
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }

        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }

        public stHdrOO4Otbl COMPLAIN_tab { get; set; }

        /// <summary>
        /// Returns COMPLAIN_tab without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the descriptor that refers to both.
        /// </summary>
        public COMPLAIN()
        {
            COMPLAIN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Prob_Desc and Clinical_Sign are siType 96 with lPrec 255, so each takes 256
                    // bytes (30–286 and 288–544). Time, of siType 12, takes 8 bytes like the
                    // siType 2 columns. Description (lPrec 30) takes 31 bytes and ends at 597, so
                    // lRecSize is 599.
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
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Prob_Desc",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Clinical_Sign",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 288,
                    lEndPos = 544,
                    lMaxLen = 256
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Time",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 546,
                    lEndPos = 554,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DisableGtx",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 556,
                    lEndPos = 564,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 566,
                    lEndPos = 597,
                    lMaxLen = 31
                }

            };
            // The key is Auto only, with lMaxLen 8, so lKeyLen is 8 + 2 = 10.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "COMPLAIN",

                siIdxId = 1,

                szName = "COMPLAIN_PRIMARY",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 1,

                lKeyLen = 10,

                siColIdxId = new short[]{1 }

            });

            COMPLAIN_idx = tmpI;

            // siNumCol 8 and siNumIdx 1 match the lists. lBufSize 630 is a fixed constant,
            // unrelated to the lRecSize of 599.
            COMPLAIN_tab = new stHdrOO4Otbl
             {
                 szTableName = "COMPLAIN",

                 siNumCol = 8,

                 lRecSize = 599,

                 lBufSize = 630,
                 pColumn = COMPLAIN_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = COMPLAIN_idx
              };
        }
    }

    /// <summary>
    /// Same SLevel and Access columns as COMACC, but led by a Consent column of siType 96 instead
    /// of Auto. Its lMaxLen is 7 rather than 8, which shifts every later offset down by one.
    /// </summary>
    public class CONSACC
    {
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }

        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }

        public stHdrOO4Otbl CONSACC_tab { get; set; }

        /// <summary>
        /// Returns the descriptor held in CONSACC_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }

        /// <summary>
        /// Columns first, then the primary index, then the table descriptor.
        /// </summary>
        public CONSACC()
        {
            CONSACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Consent spans 0 to 7, so SLevel starts at 9 and Access at 19. The record
                    // ends at 27, giving lRecSize 29.
                    siColId = 1,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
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
            // The key is Consent plus SLevel: (7 + 2) + (8 + 2) = 19, one less than COMACC's 20.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "CONSACC",

                siIdxId = 1,

                szName = "CONSACC_PRIMARY",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 2,

                lKeyLen = 19,

                siColIdxId = new short[]{1,2 }

            });

            CONSACC_idx = tmpI;

            // lBufSize 42 equals COMACC's even though lRecSize is one byte smaller. Neither class
            // computes it, so it must be kept in step by hand.
            CONSACC_tab = new stHdrOO4Otbl
             {
                 szTableName = "CONSACC",

                 siNumCol = 3,

                 lRecSize = 29,

                 lBufSize = 42,
                 pColumn = CONSACC_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = CONSACC_idx
              };
        }
    }

    /// <summary>
    /// Fifteen-column table keyed on its Consent code alone.
    /// </summary>
    public class CONSENT
    {
        public List<stHdrOO4Ocol> CONSENT_col { get; set; }

        public List<stHdrOO4Oindex> CONSENT_idx { get; set; }

        public stHdrOO4Otbl CONSENT_tab { get; set; }

        /// <summary>
        /// Returns CONSENT_tab as built or as later assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSENT_tab;
        }

        /// <summary>
        /// Builds fifteen columns, one index and the descriptor, in that order.
        /// </summary>
        public CONSENT()
        {
            CONSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Consent (siType 96, lPrec 6) takes 0–7, and Description (lPrec 30) takes 31
                    // bytes from 9. CONTENT, of siType 113, has lPrec 1 and lMaxLen 484, spanning
                    // 320 to 804. DenialText (lPrec 100) takes 101 bytes. PassUser ends at 987, so
                    // lRecSize is 989.
                    siColId = 1,
                    szName = "Consent",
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
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "OnLineForm",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "FilePath",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 62,
                    lEndPos = 318,
                    lMaxLen = 256
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 320,
                    lEndPos = 804,
                    lMaxLen = 484
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DenialText",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 806,
                    lEndPos = 907,
                    lMaxLen = 101
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PtSigRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 909,
                    lEndPos = 917,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "CanDeny",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 919,
                    lEndPos = 927,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "TxBased",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 929,
                    lEndPos = 937,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 939,
                    lEndPos = 947,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "DefaultExpiryPeriod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 949,
                    lEndPos = 957,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "DefaultExpiryFreq",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 959,
                    lEndPos = 967,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ExpiryRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 969,
                    lEndPos = 977,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PassUser",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 979,
                    lEndPos = 987,
                    lMaxLen = 8
                }

            };
            // The single key column is Consent, with lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            var tmpI = new List<stHdrOO4Oindex>();
            tmpI.Add(new stHdrOO4Oindex
            {
                szTableName = "CONSENT",

                siIdxId = 1,

                szName = "CONSENT_PRIMARY",

                siPrimary = 1,

                siUnique = 1,

                siFldsInKey = 1,

                lKeyLen = 9,

                siColIdxId = new short[]{1 }

            });

            // One entry, so the primary index is at position 0.
            CONSENT_idx = tmpI;

            // siNumCol 15, siNumIdx 1 and siPrimaryIdx 0 follow from the lists above. Any added
            // column also moves lRecSize, which must stay the last lEndPos plus two.
            CONSENT_tab = new stHdrOO4Otbl
             {
                 szTableName = "CONSENT",

                 siNumCol = 15,

                 lRecSize = 989,

                 lBufSize = 1050,
                 pColumn = CONSENT_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = CONSENT_idx
              };
        }
    }
}
