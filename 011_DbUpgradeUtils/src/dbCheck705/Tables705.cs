/*
 * Describes the layout of nine tables as column, index and table records, one class per table,
 * each filled once in its constructor and handed out by GetTableDefn. Each constructor fills the
 * column list first, then the index list, then a stHdrOO4Otbl that points at both, so the table
 * record has to come last. One position rule holds throughout: a column spans lMaxLen bytes from
 * lBegPos to lEndPos, and the next column begins two bytes later. lRecSize is the last lEndPos
 * plus two, and each key column adds its lMaxLen plus two to lKeyLen. The counts siNumCol,
 * siNumIdx and siFldsInKey repeat the lengths of the lists beside them, so a change to one must be
 * matched in the other.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    //
    // Code generated for
    // TEMPAPPT.DB
    //
    public class TEMPAPPT
    {

        /// <summary>
        /// Columns in siColId order, each starting two bytes after the previous lEndPos, with
        /// lEndPos equal to lBegPos plus lMaxLen; for example Provider starts at 58 + 2 = 60 and
        /// ends at 60 + 11 = 71.
        /// </summary>
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
        /// <summary>
        /// Index descriptors for this table; the first entry is the primary key, which is the entry
        /// the table record's siPrimaryIdx of 0 lines up with.
        /// </summary>
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }

        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }

        /// <summary>
        /// Returns whatever TEMPAPPT_tab holds at call time; nothing is rebuilt, so if the public
        /// setter has replaced the property, callers get that replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TEMPAPPT_tab; }

        /// <summary>
        /// The order matters: the table record reads TEMPAPPT_col and TEMPAPPT_idx, so building it
        /// before either list is assigned would store null in pColumn or pIndex.
        /// </summary>
        public TEMPAPPT()
        {
            // siType 2 columns take lMaxLen 8 whatever lPrec says (10 for most, 5 for SearchType),
            // while siType 96 columns take lPrec plus one, so Provider and Assistant with lPrec 10
            // get 11.
            TEMPAPPT_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "RowId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "ApptNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 7, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
new stHdrOO4Ocol { siColId = 8, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 73, lEndPos = 84, lMaxLen = 11 },
new stHdrOO4Ocol { siColId = 9, szName = "SearchType", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
            };

            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions, and siFldsInKey must equal its
            // length; five 8-byte key columns give lKeyLen 5 × (8 + 2) = 50.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TEMPAPPT",
                siIdxId = 1,
                szName = "TEMPAPPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new short[] { 1, 2, 3, 4, 5 }
            }); TEMPAPPT_idx = lstTotalPK;

            // lRecSize is SearchType's lEndPos plus two, 94 + 2 = 96; lBufSize 138 is a fixed
            // value here and is not worked out from the column positions.
            TEMPAPPT_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // TEMPLACC.DB
    //
    public class TEMPLACC
    {

        /// <summary>
        /// Template has lPrec 6, so lMaxLen 7 ends it at 7 and SLevel starts at 9; Access follows
        /// at 17 + 2 = 19.
        /// </summary>
        public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }

        public stHdrOO4Otbl TEMPLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TEMPLACC_tab; }

        /// <summary>
        /// Builds columns, then the index, then the table record that points at both, in the same
        /// order as every other constructor here.
        /// </summary>
        public TEMPLACC()
        {
            TEMPLACC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="Template", siType=96, lPrec=6, lBegPos=0, lEndPos= 7, lMaxLen=7},
                new stHdrOO4Ocol { siColId = 2, szName="SLevel", siType=2, lPrec=10, lBegPos=9, lEndPos= 17, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 3, szName="Access", siType=2, lPrec=5, lBegPos=19, lEndPos= 27, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Two-part key in the order Template then SLevel: (7 + 2) + (8 + 2) = 19.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TEMPLACC",
                siIdxId = 1,
                szName = "TEMPLACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            }); TEMPLACC_idx = lstTotalPK;

            // lRecSize is Access's lEndPos 27 plus two; siNumCol 3 matches the three column
            // entries.
            TEMPLACC_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // TEMPLATE.DB
    //
    public class TEMPLATE
    {

        public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }

        public stHdrOO4Otbl TEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TEMPLATE_tab; }

        public TEMPLATE()
        {
            // Fifteen columns; after Description the 8-byte columns step by ten each (42, 52, …),
            // so widening or inserting a column means shifting every later lBegPos and lEndPos as
            // well as lRecSize and any lKeyLen that covers it.
            TEMPLATE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="Template", siType=96, lPrec=6, lBegPos=0, lEndPos= 7, lMaxLen=7},
                new stHdrOO4Ocol { siColId = 2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos= 40, lMaxLen=31},
                new stHdrOO4Ocol { siColId = 3, szName="IsDefaultPeriodic", siType=2, lPrec=5, lBegPos=42, lEndPos= 50, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 4, szName="NoOfSwipes", siType=2, lPrec=5, lBegPos=52, lEndPos= 60, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 5, szName="Import", siType=96, lPrec=10, lBegPos=62, lEndPos= 73, lMaxLen=11},
                new stHdrOO4Ocol { siColId = 6, szName="Qualifier", siType=2, lPrec=5, lBegPos=75, lEndPos= 83, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 7, szName="IsExam", siType=2, lPrec=5, lBegPos=85, lEndPos= 93, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 8, szName="InActive", siType=2, lPrec=5, lBegPos=95, lEndPos= 103, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 9, szName="NoOfInstructors", siType=2, lPrec=5, lBegPos=105, lEndPos= 113, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 10, szName="Type", siType=2, lPrec=5, lBegPos=115, lEndPos= 123, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 11, szName="IsDefaultSessional", siType=2, lPrec=5, lBegPos=125, lEndPos= 133, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 12, szName="Incomplete", siType=2, lPrec=5, lBegPos=135, lEndPos= 143, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 13, szName="SelfEval", siType=2, lPrec=5, lBegPos=145, lEndPos= 153, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 14, szName="CanContinue", siType=2, lPrec=5, lBegPos=155, lEndPos= 163, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 15, szName="OnlyEvalDisplayedTx", siType=2, lPrec=5, lBegPos=165, lEndPos= 173, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Single-column key on Template: 7 + 2 = 9, the same width Template takes as the first
            // part of the TEMPLACC key.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TEMPLATE",
                siIdxId = 1,
                szName = "TEMPLATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            }); TEMPLATE_idx = lstTotalPK;

            // lRecSize is OnlyEvalDisplayedTx's lEndPos plus two, 173 + 2 = 175.
            TEMPLATE_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // TITEM.DB
    //
    public class TITEM
    {

        public List<stHdrOO4Ocol> TITEM_col { get; set; }
        public List<stHdrOO4Oindex> TITEM_idx { get; set; }

        public stHdrOO4Otbl TITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITEM_tab; }

        public TITEM()
        {
            // Instruction is the only siType 1 column here; lPrec 200 gives lMaxLen 201, so it
            // spans 130 to 331 and pushes IsLimited out to 333.
            TITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="Item", siType=2, lPrec=10, lBegPos=0, lEndPos= 8, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 2, szName="Template", siType=96, lPrec=6, lBegPos=10, lEndPos= 17, lMaxLen=7},
                new stHdrOO4Ocol { siColId = 3, szName="Question", siType=96, lPrec=6, lBegPos=19, lEndPos= 26, lMaxLen=7},
                new stHdrOO4Ocol { siColId = 4, szName="QuestionText", siType=96, lPrec=40, lBegPos=28, lEndPos= 69, lMaxLen=41},
                new stHdrOO4Ocol { siColId = 5, szName="Row", siType=2, lPrec=10, lBegPos=71, lEndPos= 79, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 6, szName="TrxSpecific", siType=2, lPrec=5, lBegPos=81, lEndPos= 89, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 7, szName="Marking", siType=2, lPrec=5, lBegPos=91, lEndPos= 99, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 8, szName="Scheme", siType=96, lPrec=6, lBegPos=101, lEndPos= 108, lMaxLen=7},
                new stHdrOO4Ocol { siColId = 9, szName="IsHeading", siType=2, lPrec=5, lBegPos=110, lEndPos= 118, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 10, szName="IsRequired", siType=2, lPrec=5, lBegPos=120, lEndPos= 128, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 11, szName="Instruction", siType=1, lPrec=200, lBegPos=130, lEndPos= 331, lMaxLen=201},
                new stHdrOO4Ocol { siColId = 12, szName="IsLimited", siType=2, lPrec=5, lBegPos=333, lEndPos= 341, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Primary key on Item alone: 8 + 2 = 10.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TITEM",
                siIdxId = 1,
                szName = "TITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Secondary index with siUnique 0, so several rows may share a key value; siColIdxId
            // lists Template (2) before Item (1) because key order follows the array, not siColId
            // order, and lKeyLen is (7 + 2) + (8 + 2) = 19.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TITEM",
                siIdxId = 2,
                szName = "TITEM_TEMPLATEITEMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 2, 1 }
            }); TITEM_idx = lstTotalPK;

            // siNumIdx 2 matches both index entries, and siPrimaryIdx 0 still refers to the first,
            // TITEM_PRIMARY; lRecSize is 341 + 2 = 343.
            TITEM_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // TITEMPR.DB
    //
    public class TITEMPR
    {

        public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
        public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }

        public stHdrOO4Otbl TITEMPR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITEMPR_tab; }

        public TITEMPR()
        {
            // ProcFrom and ProcTo are siType 96 with lPrec 7, so lMaxLen 8 makes them as wide as
            // the siType 2 columns and every column steps by ten.
            TITEMPR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="TItemPr", siType=2, lPrec=10, lBegPos=0, lEndPos= 8, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 2, szName="Item", siType=2, lPrec=10, lBegPos=10, lEndPos= 18, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 3, szName="ProcFrom", siType=96, lPrec=7, lBegPos=20, lEndPos= 28, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 4, szName="ProcTo", siType=96, lPrec=7, lBegPos=30, lEndPos= 38, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Primary key on TItemPr alone: 8 + 2 = 10.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TITEMPR",
                siIdxId = 1,
                szName = "TITEMPR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }); TITEMPR_idx = lstTotalPK;

            // lRecSize is ProcTo's lEndPos plus two, 38 + 2 = 40.
            TITEMPR_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // SYSOPTS.DB
    //
    public class SYSOPTS
    {

        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }

        public stHdrOO4Otbl SYSOPTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return SYSOPTS_tab; }

        public SYSOPTS()
        {
            // siType 1 widths are lPrec plus one: Name 255 gives 256, so Value starts at 256 + 2 =
            // 258 and its 1001 bytes end at 1259; Description repeats that width from 1271 to
            // 2272.
            SYSOPTS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="Name", siType=1, lPrec=255, lBegPos=0, lEndPos= 256, lMaxLen=256},
                new stHdrOO4Ocol { siColId = 2, szName="Value", siType=1, lPrec=1000, lBegPos=258, lEndPos= 1259, lMaxLen=1001},
                new stHdrOO4Ocol { siColId = 3, szName="Type", siType=2, lPrec=5, lBegPos=1261, lEndPos= 1269, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 4, szName="Description", siType=1, lPrec=1000, lBegPos=1271, lEndPos= 2272, lMaxLen=1001}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Key on Name: 256 + 2 = 258, the widest key in this file.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "SYSOPTS",
                siIdxId = 1,
                szName = "SYSOPTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            }); SYSOPTS_idx = lstTotalPK;

            // lRecSize is 2272 + 2 = 2274, and lBufSize here is only four bytes larger.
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
    //
    // Code generated for
    // TITLE.DB
    //
    public class TITLE
    {

        public List<stHdrOO4Ocol> TITLE_col { get; set; }
        public List<stHdrOO4Oindex> TITLE_idx { get; set; }

        public stHdrOO4Otbl TITLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITLE_tab; }

        public TITLE()
        {
            // Title has lPrec 15, so lMaxLen 16 ends it at 16 and DefaultSex starts at 18.
            TITLE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="Title", siType=96, lPrec=15, lBegPos=0, lEndPos= 16, lMaxLen=16},
                new stHdrOO4Ocol { siColId = 2, szName="DefaultSex", siType=2, lPrec=5, lBegPos=18, lEndPos= 26, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Primary key on Title: 16 + 2 = 18.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TITLE",
                siIdxId = 1,
                szName = "TITLE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            }); TITLE_idx = lstTotalPK;

            // lRecSize is DefaultSex's lEndPos 26 plus two.
            TITLE_tab = new stHdrOO4Otbl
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
    //
    // Code generated for
    // TABLE_OF_DATES.DB
    //
    public class TABLE_OF_DATES
    {

        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
        /// <summary>
        /// Never assigned in this class, so it stays null.
        /// </summary>
        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }

        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TABLE_OF_DATES_tab; }

        public TABLE_OF_DATES()
        {
            // A single siType 12 column; lPrec is 1 but lMaxLen is still 8, as for every siType 12
            // column here.
            TABLE_OF_DATES_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="ONEDAY", siType=12, lPrec=1, lBegPos=0, lEndPos= 8, lMaxLen=8}
            };

            // No index list is built, so pIndex receives null rather than an empty list, matching
            // siNumIdx 0; code walking pIndex must check siNumIdx or null first. lRecSize and
            // lBufSize are both 8 + 2 = 10.
            TABLE_OF_DATES_tab = new stHdrOO4Otbl
            {

                szTableName = "TABLE_OF_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TABLE_OF_DATES_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = TABLE_OF_DATES_idx
            };
        }
    }
    //
    // Code generated for
    // TCUNLOCK.DB
    //
    public class TCUNLOCK
    {

        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }

        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TCUNLOCK_tab; }

        public TCUNLOCK()
        {
            // Expires is siType 12 with the same 8-byte width as the siType 2 columns, so the six
            // columns step evenly by ten and end at 58.
            TCUNLOCK_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName="TCUnlock", siType=2, lPrec=10, lBegPos=0, lEndPos= 8, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 2, szName="User", siType=2, lPrec=10, lBegPos=10, lEndPos= 18, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos= 28, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 4, szName="Expires", siType=12, lPrec=1, lBegPos=30, lEndPos= 38, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 5, szName="AppUser", siType=2, lPrec=10, lBegPos=40, lEndPos= 48, lMaxLen=8},
                new stHdrOO4Ocol { siColId = 6, szName="Audit", siType=2, lPrec=10, lBegPos=50, lEndPos= 58, lMaxLen=8}
            };
            /// Index 
            List<stHdrOO4Oindex> lstTotalPK = new List<stHdrOO4Oindex>();

            // Primary key on TCUnlock alone: 8 + 2 = 10.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TCUNLOCK",
                siIdxId = 1,
                szName = "TCUNLOCK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique key over User, Patient and Expires in that order, mixing siType 2 and
            // siType 12 columns: 3 × (8 + 2) = 30.
            lstTotalPK.Add(new stHdrOO4Oindex
            {
                szTableName = "TCUNLOCK",
                siIdxId = 2,
                szName = "TCUNLOCK_USERPATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 }
            }); TCUNLOCK_idx = lstTotalPK;

            // lRecSize is Audit's lEndPos plus two, 58 + 2 = 60; siNumIdx 2 matches the two index
            // entries, and siPrimaryIdx 0 refers to TCUNLOCK_PRIMARY.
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
