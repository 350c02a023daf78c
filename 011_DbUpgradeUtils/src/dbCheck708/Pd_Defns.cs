/*
 * Declares, in code, the fixed layouts of ten tables as column lists, index lists and a table
 * header, built from the shared stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types. Every class
 * follows one pattern. Its constructor fills the column list, builds each index and appends it to
 * a local list, stores that list in the _idx property, and then builds the header that points at
 * both lists. GetTableDefn returns that finished header, so it holds data only after the
 * constructor has run. Index entries name themselves by EnumIndex values and refer to columns by
 * 1-based ids taken from EnumCOL.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// PTXRAY is the only table here with more than one index, so it is the only one whose header
    /// has a siPrimaryIdx other than zero.
    /// </summary>
    public class PTXRAY
    {
        /// <summary>
        /// Columns sit back to back with a two-byte gap. Each lBegPos is the previous lEndPos plus
        /// two, and lEndPos is lBegPos plus lMaxLen. For example, Description starts at 120 (118 +
        /// 2), has lMaxLen 61 and ends at 181, so IsDigital starts at 183.
        /// </summary>
        public List<stHdrOO4Ocol> PTXRAY_col { set;  get; }
        /// <summary>
        /// The constructor fills this only after all three indexes are added. Because the setter is
        /// public, assigning a new list later leaves the header's pIndex pointing at the old one.
        /// </summary>
        public List<stHdrOO4Oindex> PTXRAY_idx { set; get; }
        /// <summary>
        /// Stays null until the last statement of the constructor.
        /// </summary>
        public stHdrOO4Otbl PTXRAY_tab { set; get; }

        /// <summary>
        /// Builds nothing and only hands back the header made in the constructor. Its pColumn and
        /// pIndex are the same list objects held by PTXRAY_col and PTXRAY_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAY_tab;
        }
        /// <summary>
        /// The header must be created last. Its pColumn and pIndex take the references the two list
        /// properties hold at that moment, so creating it earlier would store null in both.
        /// </summary>
        public PTXRAY()
        {
            // In every table here, columns of siType 1 and 96 have an lMaxLen of lPrec plus one:
            // Description has lPrec 60 and lMaxLen 61, and Procedure has 7 and 8. Columns of
            // siType 2 and 12 take an lMaxLen of 8 whatever their lPrec is.
            PTXRAY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtXRay", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 3, szName = "DateTaken", siType = 12, lPrec = 1L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 4, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 5, szName = "ExposureCount", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 6, szName = "AddedByUser", siType = 2, lPrec = 5L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 8, szName = "Time", siType = 2, lPrec = 10L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 9, szName = "User", siType = 2, lPrec = 10L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 10, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 12, szName = "OrigRecNo", siType = 2, lPrec = 10L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 13, szName = "Description", siType = 1, lPrec = 60L, lBegPos = 120L, lEndPos = 181L, lMaxLen = 61L},
                new stHdrOO4Ocol() { siColId = 14, szName = "IsDigital", siType = 2, lPrec = 5L, lBegPos = 183L, lEndPos = 191L, lMaxLen = 8L},
            };

            //------ index PTXRAY_ORIGRECNO ---------------
            List<stHdrOO4Oindex> PTXRAY_index = new List<stHdrOO4Oindex>();
            // Every Add in this constructor appends to the one PTXRAY_index list, so the order of the
            // blocks sets each index's position.
            // lKeyLen is the key column's lMaxLen plus two. OrigRecNo has lMaxLen 8, so the key
            // length is 10. siColIdxId adds one to the EnumCOL value to get the 1-based siColId;
            // OrigRecNo is column 12.
            stHdrOO4Oindex PTXRAY_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "PTXRAY",
                siIdxId=(short)EnumIndex.PTXRAY_ORIGRECNO,
                szName= "PTXRAY_ORIGRECNO",
                siPrimary =  0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { (short)(EnumCOL.PTXRAY_ORIGRECNO+1)},
            };
            PTXRAY_index.Add(PTXRAY_index_1_row_indexseg_0);

            //------ index PTXRAY_PATIENTKEY ---------------
            // Same key length rule: Patient has lMaxLen 8, so the key length is 10. This index is
            // neither primary nor unique, so many X-ray rows may share one patient.
            stHdrOO4Oindex PTXRAY_index_2_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "PTXRAY",
                siIdxId = (short)EnumIndex.PTXRAY_PATIENTKEY,
                szName = "PTXRAY_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { (short)(EnumCOL.PTXRAY_PATIENT+1) },
            };
            // This is the second Add, so PTXRAY_PATIENTKEY sits at position 1 of the list.
            PTXRAY_index.Add(PTXRAY_index_2_row_indexseg_0);

            //------ index PTXRAY_PRIMARY ---------------
            // This is the only primary and unique index on the table. Its key is the PtXRay
            // column, column 1.
            stHdrOO4Oindex PTXRAY_index_3_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "PTXRAY",
                siIdxId = (short)EnumIndex.PTXRAY_PRIMARY,
                szName = "PTXRAY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { (short)(EnumCOL.PTXRAY_PTXRAY+1) },
            };
            // This is the third Add, so PTXRAY_PRIMARY sits at zero-based position 2, which is the
            // value the header gives siPrimaryIdx.
            PTXRAY_index.Add(PTXRAY_index_3_row_indexseg_0);

            // The property receives the same list object, not a copy, so the header below and this
            // property share one list.
            PTXRAY_idx = PTXRAY_index;

            // siNumCol 14 and siNumIdx 3 match the counts in the two lists. lRecSize 193 is
            // IsDigital's lEndPos of 191 plus the two-byte gap that follows every column.
            PTXRAY_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTXRAY",
                siNumCol = 14,
                lRecSize = 193,
                lBufSize = 258,
                pColumn = PTXRAY_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PTXRAY_idx,
            };
        }

    }

    /// <summary>
    /// QRDAVALSET is the only table in this set with no index.
    /// </summary>
    public class QRDAVALSET
    {
        /// <summary>
        /// The constructor never assigns QRDAVALSET_idx, so it keeps its default of null.
        /// </summary>
        public List<stHdrOO4Ocol> QRDAVALSET_col { set;  get; }
        /// <summary>
        /// Left null because no index list is ever built for this table.
        /// </summary>
        public List<stHdrOO4Oindex> QRDAVALSET_idx { set; get; }
        public stHdrOO4Otbl QRDAVALSET_tab { set; get; }

        /// <summary>
        /// The header returned here has pIndex set to null, unlike every other table's header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }
        public QRDAVALSET()
        {
            // CQMId has siType 1 and lPrec 10, so lMaxLen is 11 and it ends at 11. DataElement
            // then starts at 13. UID has lPrec 100 and lMaxLen 101, spanning 23 to 124, and Code
            // starts at 126.
            QRDAVALSET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10L, lBegPos = 0L, lEndPos = 11L, lMaxLen = 11L},
                new stHdrOO4Ocol() { siColId = 2, szName = "DataElement", siType = 2, lPrec = 5L, lBegPos = 13L, lEndPos = 21L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 3, szName = "UID", siType = 1, lPrec = 100L, lBegPos = 23L, lEndPos = 124L, lMaxLen = 101L},
                new stHdrOO4Ocol() { siColId = 4, szName = "Code", siType = 96, lPrec = 18L, lBegPos = 126L, lEndPos = 145L, lMaxLen = 19L},
            };

            // siPrimaryIdx is 0 here, just as in the tables whose only index sits at position 0,
            // so it cannot by itself show whether a primary index exists. Only siNumIdx 0 and the
            // null pIndex show that none does.
            QRDAVALSET_tab = new stHdrOO4Otbl()
            {
                szTableName = "QRDAVALSET",
                siNumCol = 4,
                lRecSize = 147,
                lBufSize = 154,
                pColumn = QRDAVALSET_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }

    }

    /// <summary>
    /// QUESTION has two columns, both of siType 96, and one primary index on the first.
    /// </summary>
    public class QUESTION
    {
        public List<stHdrOO4Ocol> QUESTION_col { set;  get; }
        public List<stHdrOO4Oindex> QUESTION_idx { set; get; }
        public stHdrOO4Otbl QUESTION_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }
        public QUESTION()
        {
            // Question has lPrec 6, so lMaxLen is 7 and it spans 0 to 7. Description therefore
            // starts at 9 and, with lMaxLen 41, ends at 50.
            QUESTION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Question", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 40L, lBegPos = 9L, lEndPos = 50L, lMaxLen = 41L},
            };

            //------ index QUESTION_PRIMARY ---------------
            List<stHdrOO4Oindex> QUESTION_index = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the Question column's lMaxLen of 7 plus two, the same rule that gives
            // 10 for the 8-byte keys in PTXRAY.
            stHdrOO4Oindex QUESTION_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "QUESTION",
                siIdxId = (short)EnumIndex.QUESTION_PRIMARY,
                szName = "QUESTION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.QUESTION_QUESTION+1) },
            };
            QUESTION_index.Add(QUESTION_index_1_row_indexseg_0);

            // The index list is stored before the header is built so that pIndex is not null.
            QUESTION_idx = QUESTION_index;

            // lRecSize 52 is Description's lEndPos of 50 plus two. siPrimaryIdx 0 is the position
            // of the one index.
            QUESTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "QUESTION",
                siNumCol = 2,
                lRecSize = 52,
                lBufSize = 54,
                pColumn = QUESTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = QUESTION_idx,
            };
        }

    }

    /// <summary>
    /// RACE has four columns and one primary index on the Race column.
    /// </summary>
    public class RACE
    {
        public List<stHdrOO4Ocol> RACE_col { set;  get; }
        public List<stHdrOO4Oindex> RACE_idx { set; get; }
        public stHdrOO4Otbl RACE_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }
        public RACE()
        {
            // Race spans 0 to 7. Description has siType 1 and lPrec 50, so lMaxLen is 51 and it
            // spans 9 to 60. The two 8-byte columns follow at 62 and 72.
            RACE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Race", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 50L, lBegPos = 9L, lEndPos = 60L, lMaxLen = 51L},
                new stHdrOO4Ocol() { siColId = 3, szName = "USType", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L},
            };

            //------ index RACE_PRIMARY ---------------
            List<stHdrOO4Oindex> RACE_index = new List<stHdrOO4Oindex>();
            // The key is column 1, Race, with lMaxLen 7, so lKeyLen is 9.
            stHdrOO4Oindex RACE_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RACE",
                siIdxId = (short)EnumIndex.RACE_PRIMARY,
                szName = "RACE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.RACE_RACE+1) },
            };
            RACE_index.Add(RACE_index_1_row_indexseg_0);

            RACE_idx = RACE_index;

            // lRecSize 82 is Inactive's lEndPos of 80 plus two.
            RACE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RACE",
                siNumCol = 4,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = RACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RACE_idx,
            };
        }

    }

    /// <summary>
    /// RAREMARK's record is the largest in this set because of one 4001-byte text column.
    /// </summary>
    public class RAREMARK
    {
        public List<stHdrOO4Ocol> RAREMARK_col { set;  get; }
        public List<stHdrOO4Oindex> RAREMARK_idx { set; get; }
        public stHdrOO4Otbl RAREMARK_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }
        public RAREMARK()
        {
            // Description has lPrec 4000, so lMaxLen is 4001 and it spans 9 to 4010. Inactive
            // starts at 4012 and ends at 4020.
            RAREMARK_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "RARemark", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 4000L, lBegPos = 9L, lEndPos = 4010L, lMaxLen = 4001L},
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 4012L, lEndPos = 4020L, lMaxLen = 8L},
            };

            //------ index RAREMARK_PRIMARY ---------------
            List<stHdrOO4Oindex> RAREMARK_index = new List<stHdrOO4Oindex>();
            // The key is only 9 bytes because it uses RARemark (lMaxLen 7), not the long
            // Description column.
            stHdrOO4Oindex RAREMARK_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RAREMARK",
                siIdxId = (short)EnumIndex.RAREMARK_PRIMARY,
                szName = "RAREMARK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.RAREMARK_RAREMARK+1) },
            };
            RAREMARK_index.Add(RAREMARK_index_1_row_indexseg_0);

            RAREMARK_idx = RAREMARK_index;

            // lRecSize 4022 is Inactive's lEndPos of 4020 plus two.
            RAREMARK_tab = new stHdrOO4Otbl()
            {
                szTableName = "RAREMARK",
                siNumCol = 3,
                lRecSize = 4022,
                lBufSize = 4026,
                pColumn = RAREMARK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RAREMARK_idx,
            };
        }

    }

    /// <summary>
    /// RCGROUP has three columns, keyed by the first.
    /// </summary>
    public class RCGROUP
    {
        public List<stHdrOO4Ocol> RCGROUP_col { set;  get; }
        public List<stHdrOO4Oindex> RCGROUP_idx { set; get; }
        public stHdrOO4Otbl RCGROUP_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }
        public RCGROUP()
        {
            // RcGroup has siType 2 and lPrec 10 but lMaxLen 8, as every siType 2 column here does.
            // Name has lPrec 50, so lMaxLen is 51 and it spans 10 to 61. Days spans 63 to 71.
            RCGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 1, lPrec = 50L, lBegPos = 10L, lEndPos = 61L, lMaxLen = 51L},
                new stHdrOO4Ocol() { siColId = 3, szName = "Days", siType = 2, lPrec = 5L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L},
            };

            //------ index RCGROUP_PRIMARY ---------------
            List<stHdrOO4Oindex> RCGROUP_index = new List<stHdrOO4Oindex>();
            // lKeyLen is 10 because the key column is 8 bytes. Compare the 9 used for the 7-byte
            // siType 96 keys in the other tables.
            stHdrOO4Oindex RCGROUP_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RCGROUP",
                siIdxId = (short)EnumIndex.RCGROUP_PRIMARY,
                szName = "RCGROUP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { (short)(EnumCOL.RCGROUP_RCGROUP+1) },
            };
            RCGROUP_index.Add(RCGROUP_index_1_row_indexseg_0);

            RCGROUP_idx = RCGROUP_index;

            // lRecSize 73 is Days' lEndPos of 71 plus two.
            RCGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCGROUP",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = RCGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGROUP_idx,
            };
        }

    }

    /// <summary>
    /// RCGRPIT has two columns whose siType, lPrec and lMaxLen match RcGroup in RCGROUP and
    /// RecallType in RCTYPE.
    /// </summary>
    public class RCGRPIT
    {
        public List<stHdrOO4Ocol> RCGRPIT_col { set;  get; }
        public List<stHdrOO4Oindex> RCGRPIT_idx { set; get; }
        public stHdrOO4Otbl RCGRPIT_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }
        public RCGRPIT()
        {
            // RcGroup spans 0 to 8 and RecallType spans 10 to 17.
            RCGRPIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 2, szName = "RecallType", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L},
            };

            //------ index RCGRPIT_PRIMARY ---------------
            List<stHdrOO4Oindex> RCGRPIT_index = new List<stHdrOO4Oindex>();
            // The key holds only column 2, RecallType, with siFldsInKey 1 and siUnique 1. Each
            // RecallType value can therefore appear once in the table, whatever its RcGroup.
            // lKeyLen 9 is RecallType's lMaxLen of 7 plus two.
            stHdrOO4Oindex RCGRPIT_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RCGRPIT",
                siIdxId = (short)EnumIndex.RCGRPIT_PRIMARY,
                szName = "RCGRPIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.RCGRPIT_RECALLTYPE+1) },
            };
            RCGRPIT_index.Add(RCGRPIT_index_1_row_indexseg_0);

            RCGRPIT_idx = RCGRPIT_index;

            // lRecSize 19 is RecallType's lEndPos of 17 plus two.
            RCGRPIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCGRPIT",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = RCGRPIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGRPIT_idx,
            };
        }

    }

    /// <summary>
    /// RCTYPE has five columns and one primary index on RecallType.
    /// </summary>
    public class RCTYPE
    {
        public List<stHdrOO4Ocol> RCTYPE_col { set;  get; }
        public List<stHdrOO4Oindex> RCTYPE_idx { set; get; }
        public stHdrOO4Otbl RCTYPE_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }
        public RCTYPE()
        {
            // Description has siType 96 and lPrec 30, so lMaxLen is 31 and it spans 9 to 40. Three
            // 8-byte columns follow at 42, 52 and 62.
            RCTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "RecallType", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L},
                new stHdrOO4Ocol() { siColId = 3, szName = "PreventiveCare", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 5, szName = "TypeLimit", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L},
            };

            //------ index RCTYPE_PRIMARY ---------------
            List<stHdrOO4Oindex> RCTYPE_index = new List<stHdrOO4Oindex>();
            // The key is column 1, RecallType, which is 7 bytes, so lKeyLen is 9.
            stHdrOO4Oindex RCTYPE_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RCTYPE",
                siIdxId = (short)EnumIndex.RCTYPE_PRIMARY,
                szName = "RCTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.RCTYPE_RECALLTYPE+1) },
            };
            RCTYPE_index.Add(RCTYPE_index_1_row_indexseg_0);

            RCTYPE_idx = RCTYPE_index;

            // lRecSize 72 is TypeLimit's lEndPos of 70 plus two. RECALL has the same lRecSize and
            // lBufSize because its columns match these in type, size and position.
            RCTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = RCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCTYPE_idx,
            };
        }

    }

    /// <summary>
    /// RECALL's five columns match RCTYPE's column for column in siType, lPrec, lMaxLen and
    /// position; only the names differ.
    /// </summary>
    public class RECALL
    {
        public List<stHdrOO4Ocol> RECALL_col { set;  get; }
        public List<stHdrOO4Oindex> RECALL_idx { set; get; }
        public stHdrOO4Otbl RECALL_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RECALL_tab;
        }
        public RECALL()
        {
            // Months, Days and Inactive are 8-byte columns at 42, 52 and 62, right after the
            // 31-byte Description.
            RECALL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Recall", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L},
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L},
                new stHdrOO4Ocol() { siColId = 3, szName = "Months", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 4, szName = "Days", siType = 2, lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L},
            };

            //------ index RECALL_PRIMARY ---------------
            List<stHdrOO4Oindex> RECALL_index = new List<stHdrOO4Oindex>();
            // The key is column 1, Recall, which is 7 bytes, so lKeyLen is 9.
            stHdrOO4Oindex RECALL_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "RECALL",
                siIdxId = (short)EnumIndex.RECALL_PRIMARY,
                szName = "RECALL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { (short)(EnumCOL.RECALL_RECALL+1) },
            };
            RECALL_index.Add(RECALL_index_1_row_indexseg_0);

            RECALL_idx = RECALL_index;

            // lRecSize 72 is Inactive's lEndPos of 70 plus two.
            RECALL_tab = new stHdrOO4Otbl()
            {
                szTableName = "RECALL",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = RECALL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RECALL_idx,
            };
        }

    }

    /// <summary>
    /// REFASSIGN_OVERRIDE is the only table here whose primary key is a long text column.
    /// </summary>
    public class REFASSIGN_OVERRIDE
    {
        public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { set;  get; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { set; get; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REFASSIGN_OVERRIDE_tab;
        }
        public REFASSIGN_OVERRIDE()
        {
            // ReferralType has siType 1 and lPrec 255, so lMaxLen is 256 and it spans 0 to 256.
            // AssignedUser spans 258 to 266 and AssignedUGroup spans 268 to 275.
            REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ReferralType", siType = 1, lPrec = 255L, lBegPos = 0L, lEndPos = 256L, lMaxLen = 256L},
                new stHdrOO4Ocol() { siColId = 2, szName = "AssignedUser", siType = 2, lPrec = 10L, lBegPos = 258L, lEndPos = 266L, lMaxLen = 8L},
                new stHdrOO4Ocol() { siColId = 3, szName = "AssignedUGroup", siType = 96, lPrec = 6L, lBegPos = 268L, lEndPos = 275L, lMaxLen = 7L},
            };

            //------ index REFASSIGN_OVERRIDE_PK ---------------
            List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_index = new List<stHdrOO4Oindex>();
            // lKeyLen 258 is ReferralType's lMaxLen of 256 plus two. This index is named with _PK
            // rather than _PRIMARY, and siIdxId uses the matching EnumIndex.REFASSIGN_OVERRIDE_PK
            // value.
            stHdrOO4Oindex REFASSIGN_OVERRIDE_index_1_row_indexseg_0 = new stHdrOO4Oindex()
            {
                szTableName = "REFASSIGN_OVERRIDE",
                siIdxId = (short)EnumIndex.REFASSIGN_OVERRIDE_PK,
                szName = "REFASSIGN_OVERRIDE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { (short)(EnumCOL.REFASSIGN_OVERRIDE_REFERRALTYPE+1) },
            };
            REFASSIGN_OVERRIDE_index.Add(REFASSIGN_OVERRIDE_index_1_row_indexseg_0);

            REFASSIGN_OVERRIDE_idx = REFASSIGN_OVERRIDE_index;

            // lRecSize 277 is AssignedUGroup's lEndPos of 275 plus two. siPrimaryIdx 0 is the
            // position of the single index.
            REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFASSIGN_OVERRIDE",
                siNumCol = 3,
                lRecSize = 277,
                lBufSize = 286,
                pColumn = REFASSIGN_OVERRIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFASSIGN_OVERRIDE_idx,
            };
        }

    }

}
