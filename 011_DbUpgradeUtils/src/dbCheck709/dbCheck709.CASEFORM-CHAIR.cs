/*
 * Describes the stored layout of seven tables, CASEFORM, CASEREQFORM, CASETYPE, CCDAPAT, CCDASCH,
 * CFORMCD and CHAIR, each as its own class built only from literal values. Each constructor fills
 * a column list and an index list, then builds a table record that points at both lists and
 * records the column count, record size, buffer size, index count and which index is primary.
 * GetTableDefn hands that record back. The classes share no state and call no code in this file.
 * The only required order is inside each constructor: the lists must exist before the table record
 * takes them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    #region { classes }

    /// <summary>
    /// Five-column table with a single-column primary key on CaseType, the first column. Most of
    /// its row width comes from four type 1 columns of 256 bytes each.
    /// </summary>
    public class CASEFORM
    {
        #region { __odinit__ }
        
        /// <summary>
        /// One entry per column, listed in record order. siColId runs 1, 2, 3 and so on without
        /// gaps, and index entries name their key columns by these numbers, so renumbering a column
        /// also means updating every siColIdxId that refers to it.
        /// </summary>
        public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
        /// <summary>
        /// Index entries point at key columns through siColId values, not through positions in the
        /// column list.
        /// </summary>
        public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the two lists above. It repeats their counts, so
        /// adding a column or an index means changing siNumCol or siNumIdx here as well.
        /// </summary>
        public stHdrOO4Otbl CASEFORM_tab { get; set; }
        
        #endregion { __odinit__ }
        
        #region { GetTableDefn }

        /// <summary>
        /// Returns whatever CASEFORM_tab holds now. The setter is public, so if a caller has
        /// replaced the record, the replacement is returned and nothing is rebuilt from the column
        /// or index lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CASEFORM_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }
        
        /// <summary>
        /// Builds columns first, then indexes, then the table record. The record copies
        /// CASEFORM_col and CASEFORM_idx into pColumn and pIndex, and both properties are null
        /// until they are assigned. Building the record first would therefore leave it without
        /// columns or indexes.
        /// </summary>
        public CASEFORM()
        {
            this.CASEFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column's byte span obeys lEndPos - lBegPos = lMaxLen (here 7 - 0 = 7),
                    // and the next column starts two bytes past the previous end (7 + 2 = 9, then
                    // 265 + 2 = 267). For type 96 and type 1 columns, lMaxLen is lPrec + 1 (6
                    // gives 7, 255 gives 256). Widening one column means shifting the begin and
                    // end of every later column and raising lRecSize.
                    siColId = 1,
                    szName = "CaseType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TimeOutForm",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 9,
                    lEndPos = 265,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "TimeOutQuestion",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 267,
                    lEndPos = 523,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DOSForm",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 525,
                    lEndPos = 781,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DOSQuestion",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 783,
                    lEndPos = 1039,
                    lMaxLen = 256
                }
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: the one key column,
            // CaseType, has lMaxLen 7, so 7 + 2 = 9. siFldsInKey equals the length of siColIdxId
            // (1 here). siPrimary and siUnique are both 1 on this single index.
            this.CASEFORM_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "CASEFORM", siIdxId = 1, szName = "CASEFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } } };
            // lRecSize is the last column's lEndPos plus 2: 1039 + 2 = 1041. siNumCol 5 matches
            // the five list entries. siPrimaryIdx 0 is the zero-based position in pIndex of the
            // primary index, whose siIdxId is 1. lBufSize is a separate literal, 1050, larger than
            // lRecSize.
            this.CASEFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEFORM",
                siNumCol = 5,
                lRecSize = 1041,
                lBufSize = 1050,
                pColumn = CASEFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEFORM_idx
            };
        }
        
        #endregion { constructor }
    }

    /// <summary>
    /// Two-column table whose primary key covers both columns, CaseType then FormCode.
    /// </summary>
    public class CASEREQFORM
    {
        #region { __odinit__ }

        /// <summary>
        /// The same two entries also make up the whole key, through siColIdxId { 1, 2 } below.
        /// </summary>
        public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
        public stHdrOO4Otbl CASEREQFORM_tab { get; set; }

        #endregion { __odinit__ }

        #region { GetTableDefn }

        /// <summary>
        /// Returns the record built in the constructor unless a caller has replaced CASEREQFORM_tab
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CASEREQFORM_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }

        /// <summary>
        /// Uses the same order as every constructor in this file: columns, then indexes, then the
        /// table record that refers to both.
        /// </summary>
        public CASEREQFORM()
        {
            this.CASEREQFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns are type 96 with lPrec 6, so each is 7 bytes wide. FormCode
                    // starts at 9 = 7 + 2 and ends at 16.
                    siColId = 1,
                    szName = "CaseType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                }
            };
            // Composite key: lKeyLen 18 = (7 + 2) + (7 + 2). siColIdxId lists the key columns in
            // key order, which here matches the column order.
            this.CASEREQFORM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 2 agrees with the two ids in siColIdxId. Changing one without
                    // the other would make the index entry inconsistent with itself.
                    szTableName = "CASEREQFORM", siIdxId = 1, szName = "CASEREQFORM_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 18 = FormCode's lEndPos 16 + 2. lBufSize is 22.
            this.CASEREQFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEREQFORM",
                siNumCol = 2,
                lRecSize = 18,
                lBufSize = 22,
                pColumn = CASEREQFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEREQFORM_idx
            };
        }

        #endregion { constructor }
    }

    /// <summary>
    /// Three-column table keyed on CaseType alone. Its CaseType column has the same type, precision
    /// and span (0 to 7) as CaseType in CASEFORM and CASEREQFORM.
    /// </summary>
    public class CASETYPE
    {
        #region { __odinit__ }

        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        #endregion { __odinit__ }

        #region { GetTableDefn }

        /// <summary>
        /// Returns the current CASETYPE_tab, set by the constructor unless a caller has replaced
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CASETYPE_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }

        public CASETYPE()
        {
            this.CASETYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description is type 1 with lPrec 30, so lMaxLen is 31 and it spans 9 to 40.
                    // Inactive is type 2 with lPrec 5, yet its lMaxLen is 8. Every type 2 column
                    // in this file is 8 bytes whether lPrec is 5 or 10, so for that type lPrec
                    // does not set the width.
                    siColId = 1,
                    szName = "CaseType",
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
                }
            };
            // Single key column of 7 bytes gives lKeyLen 7 + 2 = 9.
            this.CASETYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CASETYPE", siIdxId = 1, szName = "CASETYPE_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 52 = Inactive's lEndPos 50 + 2. siNumCol 3 matches the list.
            this.CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASETYPE_idx
            };
        }

        #endregion { constructor }
    }

    /// <summary>
    /// Two type 2 columns, CCDASch and PatientId, which together form the unique primary key.
    /// </summary>
    public class CCDAPAT
    {
        #region { __odinit__ }

        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        #endregion { __odinit__ }

        #region { GetTableDefn }

        /// <summary>
        /// Returns the current CCDAPAT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CCDAPAT_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }

        public CCDAPAT()
        {
            this.CCDAPAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // CCDASch has the same type, precision and span (0 to 8) as the first column
                    // of CCDASCH. PatientId starts at 10 = 8 + 2.
                    siColId = 1,
                    szName = "CCDASch",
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
                }
            };
            // lKeyLen 20 = (8 + 2) + (8 + 2) for the two 8-byte type 2 key columns, taken in the
            // order 1, 2.
            this.CCDAPAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CCDAPAT", siIdxId = 1, szName = "CCDAPAT_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 20 = PatientId's lEndPos 18 + 2. lBufSize is 26.
            this.CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CCDAPAT_idx
            };
        }

        #endregion { constructor }
    }

    /// <summary>
    /// The widest column list in the file: 21 columns, keyed on the first column, CCDASch. It mixes
    /// type 2, type 12, type 112 and type 1 columns.
    /// </summary>
    public class CCDASCH
    {
        #region { __odinit__ }

        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        #endregion { __odinit__ }

        #region { GetTableDefn }

        /// <summary>
        /// Returns the current CCDASCH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CCDASCH_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }

        public CCDASCH()
        {
            this.CCDASCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The type 2 columns follow one another every 10 bytes (0, 10, 20 and so on),
                    // since each is 8 bytes plus the 2-byte gap. The type 12 date columns have
                    // lPrec 1 but lMaxLen 8. SELECTPTQUERY, type 112, also has lPrec 1 but lMaxLen
                    // 484, spanning 170 to 654, so the next column starts at 656. For these types
                    // the width comes from lMaxLen, not lPrec.
                    siColId = 1,
                    szName = "CCDASch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CCDAType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SaveToAttach",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AtSect",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SaveAsFile",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "HasDateTimeRange",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "FromDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "FromTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ToDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ToTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "SchStartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "SchStartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "CanRepeat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "CycleType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "CycleWeekday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "SchEndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "SELECTPTQUERY",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 170,
                    lEndPos = 654,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 656,
                    lEndPos = 664,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "OracleDir",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 666,
                    lEndPos = 922,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "FilePrefix",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 924,
                    lEndPos = 1180,
                    lMaxLen = 256
                }
            };
            // Key on CCDASch alone: lKeyLen 8 + 2 = 10.
            this.CCDASCH_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "CCDASCH", siIdxId = 1, szName = "CCDASCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } };
            // lRecSize 1182 = FilePrefix's lEndPos 1180 + 2. siNumCol 21 must stay equal to the
            // number of column entries. lBufSize is 1290.
            this.CCDASCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn = CCDASCH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CCDASCH_idx
            };
        }

        #endregion { constructor }
    }

    /// <summary>
    /// 18-column table keyed on FormCode. Its FormCode column has the same type, precision and
    /// 7-byte width as FormCode in CASEREQFORM.
    /// </summary>
    public class CFORMCD
    {
        #region { __odinit__ }
        
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }
        public stHdrOO4Otbl CFORMCD_tab { get; set; }
        
        #endregion { __odinit__ }
        
        #region { GetTableDefn }

        /// <summary>
        /// Returns the current CFORMCD_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CFORMCD_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }
        
        public CFORMCD()
        {
            this.CFORMCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // After the two type 96 columns (FormCode, 0 to 7; Description, lPrec 30, 9 to
                    // 40), all 16 remaining columns are 8-byte type 2 values. They start every 10
                    // bytes: 42, 52 and on up to 192. CFormCdId is one of these and is not part of
                    // any index.
                    siColId = 1,
                    szName = "FormCode",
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
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FormType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LaserDrawn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "MultiPage",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CFormCdId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "UseDigitalSig",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PrintPtSigDate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "BlockPtSig",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "UseApprovalFaculty",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "MarkMissingTeeth",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PaidAssign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PaidNonAssign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "UseNPI",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "UseTreatDrToBill",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Punctuation",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "PrintClaimNo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "DefaultOrtho",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8
                }
            };
            // Key on FormCode alone: lKeyLen 7 + 2 = 9.
            this.CFORMCD_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "CFORMCD", siIdxId = 1, szName = "CFORMCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } } };
            // lRecSize 202 = DefaultOrtho's lEndPos 200 + 2. siNumCol 18 matches the list.
            // lBufSize is 298.
            this.CFORMCD_tab = new stHdrOO4Otbl
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202,
                lBufSize = 298,
                pColumn = CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CFORMCD_idx
            };
        }
        
        #endregion { constructor }
    }

    /// <summary>
    /// 12-column table with four indexes. It is the only table here with more than one index, and
    /// the only one whose primary index is not the first entry in its index list.
    /// </summary>
    public class CHAIR
    {
        #region { __odinit__ }
        
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }
        public stHdrOO4Otbl CHAIR_tab { get; set; }
        
        #endregion { __odinit__ }
        
        #region { GetTableDefn }

        /// <summary>
        /// Returns the current CHAIR_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CHAIR_tab);
        }

        #endregion { GetTableDefn }

        #region { constructor }
        
        public CHAIR()
        {
            this.CHAIR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column widths follow the same rules as elsewhere: type 2 columns are 8
                    // bytes, and type 96 columns are lPrec + 1 bytes (Name 16, Description 64,
                    // Import 11, Location 7). Each column starts two bytes past the previous end,
                    // for example Import ends at 145 and Location starts at 147.
                    siColId = 1,
                    szName = "Chair",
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
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 63,
                    lBegPos = 28,
                    lEndPos = 92,
                    lMaxLen = 64
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Row",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Col",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Unavailable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Import",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 134,
                    lEndPos = 145,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Location",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 147,
                    lEndPos = 154,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "BlockSize",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "IsOverflow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "OverflowOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                }
            };
            // Four entries, with siIdxId 1 to 4 in list order. Only the last, CHAIR_PRIMARY, has
            // siPrimary and siUnique set to 1; the other three have both set to 0.
            this.CHAIR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // CHAIR_CLINIC keys on columns 4, 7, 1, 2 (Clinic, Unavailable, Chair, Name),
                    // in an order unlike the column order. Its lKeyLen is 48 = (8 + 2) + (8 + 2) +
                    // (8 + 2) + (16 + 2). The same rule gives CHAIR_IMPORT 11 + 2 = 13, CHAIR_NAME
                    // 16 + 2 = 18 and CHAIR_PRIMARY 8 + 2 = 10.
                    szTableName = "CHAIR", siIdxId = 1, szName = "CHAIR_CLINIC", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 4, lKeyLen = 48, siColIdxId = new short[] { 4, 7, 1, 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHAIR", siIdxId = 2, szName = "CHAIR_IMPORT", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 8 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHAIR", siIdxId = 3, szName = "CHAIR_NAME", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHAIR", siIdxId = 4, szName = "CHAIR_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            };
            // siPrimaryIdx 3 is the zero-based position of CHAIR_PRIMARY in pIndex, while that
            // entry's siIdxId is 4. Reordering the index list means updating this value. lRecSize
            // 186 = OverflowOrder's lEndPos 184 + 2, and siNumIdx 4 matches the list.
            this.CHAIR_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186,
                lBufSize = 234,
                pColumn = CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = CHAIR_idx
            };
        }
        #endregion { constructor }
    }

    #endregion { classes }
}
