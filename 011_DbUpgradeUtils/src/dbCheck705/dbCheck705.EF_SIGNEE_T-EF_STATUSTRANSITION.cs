/*
 * Builds fixed, in-memory descriptions of five tables, one class per table. Each description gives
 * column names, type codes, byte positions within a record, and indexes. Each constructor first
 * fills a column list. It then fills an index list whose entries point at columns by their 1-based
 * siColId. Last, it builds a stHdrOO4Otbl that bundles both lists with hand-entered counts and
 * sizes, which GetTableDefn returns. The classes share no state, so every instance builds its own
 * lists; the numbers at all three levels must be kept in step by hand whenever a column or index
 * changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Describes a five-column table whose primary key spans two columns, Id and LanguageCode. It
    /// is the only composite key among the five classes here.
    /// </summary>
    public class EF_SIGNEE_T
    {
        /// <summary>
        /// Column entries in siColId order. The table object built at the end of the constructor
        /// holds this same list instance, so editing entries through this property after
        /// construction also shows through GetTableDefn. Assigning a new list here does not reach
        /// the table object.
        /// </summary>
        public List<stHdrOO4Ocol> EF_SIGNEE_T_col { get; set; }
        /// <summary>
        /// Index entries, shared by reference with the table object like the column list. Replacing
        /// the list through the setter leaves the table object pointing at the old one.
        /// </summary>
        public List<stHdrOO4Oindex> EF_SIGNEE_T_idx { get; set; }

        /// <summary>
        /// Bundled definition that the constructor builds last; its pColumn and pIndex refer to the
        /// two lists above.
        /// </summary>
        public stHdrOO4Otbl EF_SIGNEE_T_tab { get; set; }

        /// <summary>
        /// Returns the stored table object as it stands, without rebuilding or checking it against
        /// the lists or counts.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_SIGNEE_T_tab;
        }

        /// <summary>
        /// The order of steps matters here. Both lists must exist before the table object is built,
        /// because the table object takes their references at that moment. Building it first would
        /// leave pColumn and pIndex null.
        /// </summary>
        public EF_SIGNEE_T()
        {
            // Offsets follow one rule: each column ends at lBegPos + lMaxLen, and the next column
            // begins two bytes after that end. Here Id runs from 0 to 33, LanguageCode starts at
            // 35 and ends at 35 + 256 = 291, and Text starts at 293. Changing any lMaxLen means
            // shifting every later lBegPos and lEndPos and the table's lRecSize as well.
            this.EF_SIGNEE_T_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Across these tables, siType 96 columns carry lPrec 32 and lMaxLen 33. siType
                    // 1 columns carry an lMaxLen of lPrec + 1, so 255 gives 256. siType 2 columns
                    // carry lMaxLen 8 whether lPrec is 5 or 10.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 0L,
                    lEndPos = 33L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LanguageCode",
                    siType = 1,
                    lPrec = 255L,
                    lBegPos = 35L,
                    lEndPos = 291L,
                    lMaxLen = 256L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Text",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 293L,
                    lEndPos = 1294L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 1296L,
                    lEndPos = 1304L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 1306L,
                    lEndPos = 1314L,
                    lMaxLen = 8L
                }
            };
            // Index entries are listed and numbered in name order, so the primary key's slot
            // depends on its name. siColIdxId holds siColId values, not list positions, and
            // siFldsInKey matches the length of that array.
            this.EF_SIGNEE_T_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // In every index here, lKeyLen equals the sum over the key columns of lMaxLen
                    // + 2. For this audit key that is 8 + 2 = 10. For the primary key below it is
                    // (33 + 2) + (256 + 2) = 293.
                    szTableName = "EF_SIGNEE_T",
                    siIdxId = 1,
                    szName = "EF_SIGNEE_T_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        5
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SIGNEE_T",
                    siIdxId = 2,
                    szName = "EF_SIGNEE_T_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 293L,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                }
            };
            // siNumCol and siNumIdx repeat the list counts (5 and 2); they are not computed and
            // must be edited along with the lists. lRecSize is the last column's end plus two:
            // 1314 + 2 = 1316. siPrimaryIdx is the zero-based slot of the PK entry in pIndex; the
            // PK is the second entry, siIdxId 2, so the value is 1. lBufSize is entered directly
            // and does not follow from the other values shown.
            this.EF_SIGNEE_T_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_SIGNEE_T",
                siNumCol = 5,
                lRecSize = 1316L,
                lBufSize = 1330L,
                pColumn = this.EF_SIGNEE_T_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.EF_SIGNEE_T_idx
            };
        }
    }

    /// <summary>
    /// Describes an eleven-column table keyed on Id alone. Besides the audit index, it has a
    /// separate single-column index on each of ConditionId, ListItemId, QuestionId and
    /// SmartSubQuestionId.
    /// </summary>
    public class EF_SMARTLINK
    {
        /// <summary>
        /// Eleven entries, siColId 1 to 11; the table object holds this same instance.
        /// </summary>
        public List<stHdrOO4Ocol> EF_SMARTLINK_col { get; set; }
        public List<stHdrOO4Oindex> EF_SMARTLINK_idx { get; set; }

        public stHdrOO4Otbl EF_SMARTLINK_tab { get; set; }

        /// <summary>
        /// Returns the object the constructor built, unchanged, as in the other classes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_SMARTLINK_tab;
        }

        /// <summary>
        /// Follows the same order as every constructor here: columns, then indexes, then the table
        /// object that captures both lists.
        /// </summary>
        public EF_SMARTLINK()
        {
            // Three 1001-byte text columns make this the widest record of the five. Their offsets
            // chain by the same rule: Name runs from 35 to 1036, Description from 1038 to 2039,
            // and QuestionId starts at 2041.
            this.EF_SMARTLINK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Prompt and SmartSubQuestionId come after Audit in siColId order, and their
                    // offsets continue the same chain. Prompt starts at 3167 + 2 = 3169, and
                    // SmartSubQuestionId starts at 3177 + 2 = 3179.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 0L,
                    lEndPos = 33L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 35L,
                    lEndPos = 1036L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 1038L,
                    lEndPos = 2039L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "QuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 2041L,
                    lEndPos = 2074L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ListItemId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 2076L,
                    lEndPos = 2109L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ConditionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 2111L,
                    lEndPos = 2144L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LinkType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 2146L,
                    lEndPos = 2154L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LinkCode",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 2156L,
                    lEndPos = 3157L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 3159L,
                    lEndPos = 3167L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Prompt",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 3169L,
                    lEndPos = 3177L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "SmartSubQuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 3179L,
                    lEndPos = 3212L,
                    lMaxLen = 33L
                }
            };
            // Six indexes in name order, every one of them single-column, so each siColIdxId array
            // has one entry. The non-primary keys reference columns 9, 6, 5, 4 and 11 by siColId.
            this.EF_SMARTLINK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // This audit index points at siColId 9, which is Audit's number in this table,
                    // not 5 as in EF_SIGNEE_T. The column number has to be checked per table, not
                    // copied.
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 1,
                    szName = "EF_SMARTLINK_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        9
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 2,
                    szName = "EF_SMARTLINK_CKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        6
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 3,
                    szName = "EF_SMARTLINK_LIKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        5
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 4,
                    szName = "EF_SMARTLINK_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 5,
                    szName = "EF_SMARTLINK_QKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        4
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 6,
                    szName = "EF_SMARTLINK_SSQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        11
                    }
                }
            };
            // The PK is the fourth entry (siIdxId 4), so siPrimaryIdx is 3. lRecSize is
            // SmartSubQuestionId's end plus two: 3212 + 2 = 3214. siNumCol 11 and siNumIdx 6
            // repeat the list counts.
            this.EF_SMARTLINK_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_SMARTLINK",
                siNumCol = 11,
                lRecSize = 3214L,
                lBufSize = 3238L,
                pColumn = this.EF_SMARTLINK_col,
                siNumIdx = 6,
                siPrimaryIdx = 3,
                pIndex = this.EF_SMARTLINK_idx
            };
        }
    }

    /// <summary>
    /// Describes a thirteen-column table with eight single-column indexes, the most indexes of the
    /// five classes. Nine of its columns are 33-byte identifiers.
    /// </summary>
    public class EF_SMARTSUBQUESTION
    {
        /// <summary>
        /// Thirteen entries; the index list below refers to them by siColId.
        /// </summary>
        public List<stHdrOO4Ocol> EF_SMARTSUBQUESTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_SMARTSUBQUESTION_idx { get; set; }

        public stHdrOO4Otbl EF_SMARTSUBQUESTION_tab { get; set; }

        /// <summary>
        /// Returns the stored table object; nothing is recomputed on the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_SMARTSUBQUESTION_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the table object, the same order the other
        /// constructors need.
        /// </summary>
        public EF_SMARTSUBQUESTION()
        {
            // Because the columns are mostly 33-byte and 8-byte, the offsets climb in steps of 35
            // or 10. Id starts at 0, ConditionId at 35, SectionQuestionId at 70, Index at 175,
            // Preview at 185 and Audit at 195. The single text column, RefCode, jumps from 275 to
            // 1276.
            this.EF_SMARTSUBQUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId values run from 1 to 13 with no gaps, each being the entry's
                    // position plus one. The indexes below depend on these numbers staying put.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 0L,
                    lEndPos = 33L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ConditionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 35L,
                    lEndPos = 68L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SectionQuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 70L,
                    lEndPos = 103L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ParentQuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 105L,
                    lEndPos = 138L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SubQuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 140L,
                    lEndPos = 173L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Index",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 175L,
                    lEndPos = 183L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Preview",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 185L,
                    lEndPos = 193L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 195L,
                    lEndPos = 203L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ListItemId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 205L,
                    lEndPos = 238L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ParentSmartSubQuestionId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 240L,
                    lEndPos = 273L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "RefCode",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 275L,
                    lEndPos = 1276L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PrevId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 1278L,
                    lEndPos = 1311L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "OrigId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 1313L,
                    lEndPos = 1346L,
                    lMaxLen = 33L
                }
            };
            // Eight indexes, each on one column. They cover Audit (8), ConditionId (2), ListItemId
            // (9), Id (1) as the PK, ParentSmartSubQuestionId (10), ParentQuestionId (4),
            // SectionQuestionId (3) and SubQuestionId (5). Their order follows the index names,
            // not the column numbers.
            this.EF_SMARTSUBQUESTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // szTableName is repeated in every index entry, so renaming the table touches
                    // each entry as well as the table object.
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 1,
                    szName = "EF_SMARTSUBQUESTION_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        8
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 2,
                    szName = "EF_SMARTSUBQUESTION_CKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        2
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 3,
                    szName = "EF_SMARTSUBQUESTION_LIKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        9
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 4,
                    szName = "EF_SMARTSUBQUESTION_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 5,
                    szName = "EF_SMARTSUBQUESTION_PSMQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        10
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 6,
                    szName = "EF_SMARTSUBQUESTION_QTNKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        4
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 7,
                    szName = "EF_SMARTSUBQUESTION_SCQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        3
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 8,
                    szName = "EF_SMARTSUBQUESTION_SUBQTNKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        5
                    }
                }
            };
            // The PK is the fourth of eight entries, so siPrimaryIdx is 3. lRecSize is OrigId's
            // end plus two: 1346 + 2 = 1348. siNumCol 13 and siNumIdx 8 repeat the list counts.
            this.EF_SMARTSUBQUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_SMARTSUBQUESTION",
                siNumCol = 13,
                lRecSize = 1348L,
                lBufSize = 1374L,
                pColumn = this.EF_SMARTSUBQUESTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 3,
                pIndex = this.EF_SMARTSUBQUESTION_idx
            };
        }
    }

    /// <summary>
    /// Describes a six-column table with only two indexes: an audit index and a primary key on Id.
    /// </summary>
    public class EF_STATUS
    {
        /// <summary>
        /// Six entries, the last of them Audit at siColId 6.
        /// </summary>
        public List<stHdrOO4Ocol> EF_STATUS_col { get; set; }
        public List<stHdrOO4Oindex> EF_STATUS_idx { get; set; }

        public stHdrOO4Otbl EF_STATUS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_STATUS_tab;
        }

        /// <summary>
        /// Same construction order as the other classes; the table object must come last so that it
        /// captures non-null lists.
        /// </summary>
        public EF_STATUS()
        {
            // Name and Description are 1001-byte fields starting at 35 and 1038. The three 8-byte
            // fields follow at 2041, 2051 and 2061, each starting ten bytes after the previous
            // start.
            this.EF_STATUS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // In every table here, Id is the first column, at offset 0, with the same
                    // 33-byte size.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 0L,
                    lEndPos = 33L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 35L,
                    lEndPos = 1036L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000L,
                    lBegPos = 1038L,
                    lEndPos = 2039L,
                    lMaxLen = 1001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "State",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 2041L,
                    lEndPos = 2049L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ReadOnly",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 2051L,
                    lEndPos = 2059L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 2061L,
                    lEndPos = 2069L,
                    lMaxLen = 8L
                }
            };
            // There are only two indexes, and the PK comes second by name. Its siIdxId is
            // therefore 2, and the table's siPrimaryIdx is 1.
            this.EF_STATUS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The audit index references siColId 6, the last column in this table. Its
                    // lKeyLen of 10 follows the lMaxLen + 2 rule.
                    szTableName = "EF_STATUS",
                    siIdxId = 1,
                    szName = "EF_STATUS_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        6
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_STATUS",
                    siIdxId = 2,
                    szName = "EF_STATUS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };
            // lRecSize is Audit's end plus two: 2069 + 2 = 2071. lBufSize 2090 is set on its own
            // and is not derived from the values shown.
            this.EF_STATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_STATUS",
                siNumCol = 6,
                lRecSize = 2071L,
                lBufSize = 2090L,
                pColumn = this.EF_STATUS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.EF_STATUS_idx
            };
        }
    }

    /// <summary>
    /// Describes a seven-column table made only of fixed-size fields, with no siType 1 column,
    /// which keeps its record at 170 bytes. Besides the PK and audit index, it has one index each
    /// on WorkflowId, FromStatusId and ToStatusId.
    /// </summary>
    public class EF_STATUSTRANSITION
    {
        /// <summary>
        /// Seven entries; Audit is the sixth, not the last.
        /// </summary>
        public List<stHdrOO4Ocol> EF_STATUSTRANSITION_col { get; set; }
        public List<stHdrOO4Oindex> EF_STATUSTRANSITION_idx { get; set; }

        public stHdrOO4Otbl EF_STATUSTRANSITION_tab { get; set; }

        /// <summary>
        /// Hands back the object built in the constructor, without copying it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_STATUSTRANSITION_tab;
        }

        /// <summary>
        /// Lists first, then the table object that refers to them.
        /// </summary>
        public EF_STATUSTRANSITION()
        {
            // Four identifier columns start at 0, 35, 70 and 105, then three 8-byte fields start
            // at 140, 150 and 160. Audit is column 6 here, and ApprovalChangesStatus (column 7)
            // comes after it, so the audit index points at 6, not at the last column.
            this.EF_STATUSTRANSITION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id, WorkflowId, FromStatusId and ToStatusId share the 33-byte identifier
                    // layout, each starting 35 bytes after the previous one.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 0L,
                    lEndPos = 33L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "WorkflowId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 35L,
                    lEndPos = 68L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FromStatusId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 70L,
                    lEndPos = 103L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ToStatusId",
                    siType = 96,
                    lPrec = 32L,
                    lBegPos = 105L,
                    lEndPos = 138L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CheckRequirements",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 140L,
                    lEndPos = 148L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 150L,
                    lEndPos = 158L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ApprovalChangesStatus",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 160L,
                    lEndPos = 168L,
                    lMaxLen = 8L
                }
            };
            // The index names sort as AUDITKEY, FSKEY, PK, TSKEY, WFKEY, and that order gives them
            // siIdxId 1 to 5. FSKEY, TSKEY and WFKEY key on siColId 3, 4 and 2.
            this.EF_STATUSTRANSITION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Every index here covers one column, so each lKeyLen is a single lMaxLen + 2:
                    // 10 for Audit, 35 for each identifier.
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 1,
                    szName = "EF_STATUSTRANSITION_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        6
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 2,
                    szName = "EF_STATUSTRANSITION_FSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        3
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 3,
                    szName = "EF_STATUSTRANSITION_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 4,
                    szName = "EF_STATUSTRANSITION_TSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        4
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 5,
                    szName = "EF_STATUSTRANSITION_WFKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35L,
                    siColIdxId = new short[]
                    {
                        2
                    }
                }
            };
            // The PK is third, so siPrimaryIdx is 2. lRecSize is ApprovalChangesStatus's end plus
            // two: 168 + 2 = 170. lBufSize 194 is entered directly.
            this.EF_STATUSTRANSITION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_STATUSTRANSITION",
                siNumCol = 7,
                lRecSize = 170L,
                lBufSize = 194L,
                pColumn = this.EF_STATUSTRANSITION_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = this.EF_STATUSTRANSITION_idx
            };
        }
    }
}
