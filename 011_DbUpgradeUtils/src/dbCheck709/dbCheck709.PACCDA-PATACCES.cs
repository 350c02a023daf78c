/*
 * Holds expected schema definitions for eight tables as in-memory descriptors. Each class's
 * constructor builds a column list and an index list, then a table header that points at both, and
 * GetTableDefn hands that header back. The classes share no state. In every column list, each
 * column starts two positions after the previous one ends, and lMaxLen equals lEndPos minus
 * lBegPos. The table's lRecSize is the last column's lEndPos plus 2. Index entries name their key
 * columns by siColId, while a table's siPrimaryIdx is the zero-based position of the primary entry
 * in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Descriptor for table PACCDA: five columns, with a single-column primary key on the first.
    /// </summary>
    public class PACCDA
    {
        public List<stHdrOO4Ocol> PACCDA_col { get; set; }
        public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
        public stHdrOO4Otbl PACCDA_tab { get; set; }

        /// <summary>
        /// Returns whatever PACCDA_tab holds at the time of the call. The setter is public, so a
        /// replacement assigned by a caller is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PACCDA_tab;
        }

        public PACCDA()
        {
            // Worked layout for PaccdaId: it spans 0 to 8, so lMaxLen is 8 and Patient starts at 8
            // + 2 = 10. The same two-position gap repeats through ActionType at 40 to 48.
            PACCDA_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                // Columns with siType 2 keep an lMaxLen of 8 whatever their lPrec is. Here it is 5
                // for PaccdaId and 10 for Patient.
                siColId = 1, szName = "PaccdaId", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 5, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
            }};

            // siColIdxId {1} refers to siColId 1, PaccdaId. lKeyLen 10 matches that column's slot
            // from lBegPos 0 up to the next column's lBegPos of 10, which is width 8 plus the gap.
            PACCDA_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PACCDA", siIdxId = 1, szName = "PACCDA_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            // This has to run after both lists are built, because it reads PACCDA_col and
            // PACCDA_idx. Run earlier, those auto-properties would still be null. lRecSize 50 is
            // the last lEndPos of 48 plus 2, and siNumCol 5 and siNumIdx 1 match the list counts.
            PACCDA_tab = new stHdrOO4Otbl
            {
                szTableName = "PACCDA", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = PACCDA_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PACCDA_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PAFILES: six columns of mixed types, keyed on PAFILESID.
    /// </summary>
    public class PAFILES
    {
        public List<stHdrOO4Ocol> PAFILES_col { get; set; }
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
        public stHdrOO4Otbl PAFILES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAFILES_tab;
        }

        public PAFILES()
        {
            // For the siType 1 columns, lMaxLen is lPrec plus 1: FILEMIME goes from 50 to 51, and
            // FILENAME from 200 to 201. CREATEDATE (siType 0) follows the same step, from 11 to
            // 12. FILEBLOB has lPrec 1 and width 484.
            PAFILES_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                // PAFILESID has lPrec 0 where PACCDA's key column has 5, yet both occupy 8
                // positions.
                siColId = 1, szName = "PAFILESID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "FILEBLOB", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484
            },new stHdrOO4Ocol {
                siColId = 3, szName = "FILEMIME", siType = 1, lPrec = 50, lBegPos = 496, lEndPos = 547, lMaxLen = 51
            },new stHdrOO4Ocol {
                siColId = 4, szName = "CREATEDATE", siType = 0, lPrec = 11, lBegPos = 549, lEndPos = 561, lMaxLen = 12
            },new stHdrOO4Ocol {
                siColId = 5, szName = "FILENAME", siType = 1, lPrec = 200, lBegPos = 563, lEndPos = 764, lMaxLen = 201
            },new stHdrOO4Ocol {
                siColId = 6, szName = "DIMENSION", siType = 1, lPrec = 50, lBegPos = 766, lEndPos = 817, lMaxLen = 51
            }};

            // The only index, so it sits at list position 0, which is the value siPrimaryIdx gives
            // below.
            PAFILES_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PAFILES", siIdxId = 1, szName = "PAFILES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            // lRecSize 819 is the final lEndPos of 817 plus 2. Changing any column width means
            // shifting every later lBegPos and lEndPos and this size together.
            PAFILES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAFILES", siNumCol = 6, lRecSize = 819, lBufSize = 834, pColumn = PAFILES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PAFILES_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PAGINATION: three columns with a two-column primary key.
    /// </summary>
    public class PAGINATION
    {
        public List<stHdrOO4Ocol> PAGINATION_col { get; set; }
        public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }
        public stHdrOO4Otbl PAGINATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAGINATION_tab;
        }

        public PAGINATION()
        {
            // All three columns are siType 2 with width 8. They sit at 0, 10 and 20, so the record
            // ends at 28 and lRecSize is 30.
            PAGINATION_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "Tab", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            }};

            // Composite key: siFldsInKey 2 matches the two entries in siColIdxId, which are User
            // (1) and Tab (2). lKeyLen 20 is their two 10-position slots added together. Show is
            // not part of the key.
            PAGINATION_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PAGINATION", siIdxId = 1, szName = "PAGINATION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short []{1, 2}
            }};

            // siNumCol 3 must stay equal to the number of entries in PAGINATION_col. If a column
            // is added, this count and lRecSize both have to change with it.
            PAGINATION_tab = new stHdrOO4Otbl
            {
                szTableName = "PAGINATION", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = PAGINATION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PAGINATION_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PANAV: ten columns, keyed on PANAVID.
    /// </summary>
    public class PANAV
    {
        public List<stHdrOO4Ocol> PANAV_col { get; set; }
        public List<stHdrOO4Oindex> PANAV_idx { get; set; }
        public stHdrOO4Otbl PANAV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAV_tab;
        }

        public PANAV()
        {
            // PANAVNAME has lPrec 256, so lMaxLen is 257 and it spans 10 to 267. That pushes
            // PANAVACTIVE to 269, and each later column follows 10 positions after the one before.
            // PANAVACTIVE, PANAVAUTH, PANAVHIDERES and PANAVFIRSTACCESS carry lPrec 38, while the
            // other columns carry 0. All of them stay at width 8.
            PANAV_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "PANAVID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "PANAVNAME", siType = 1, lPrec = 256, lBegPos = 10, lEndPos = 267, lMaxLen = 257
            },new stHdrOO4Ocol {
                siColId = 3, szName = "PANAVACTIVE", siType = 2, lPrec = 38, lBegPos = 269, lEndPos = 277, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 4, szName = "PANAVAUTH", siType = 2, lPrec = 38, lBegPos = 279, lEndPos = 287, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 5, szName = "PANAVPRIORITY", siType = 2, lPrec = 0, lBegPos = 289, lEndPos = 297, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 6, szName = "PATEMPLATEID_FK", siType = 2, lPrec = 0, lBegPos = 299, lEndPos = 307, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 7, szName = "PAPARENTID", siType = 2, lPrec = 0, lBegPos = 309, lEndPos = 317, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 8, szName = "Type", siType = 2, lPrec = 0, lBegPos = 319, lEndPos = 327, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 9, szName = "PANAVHIDERES", siType = 2, lPrec = 38, lBegPos = 329, lEndPos = 337, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 10, szName = "PANAVFIRSTACCESS", siType = 2, lPrec = 38, lBegPos = 339, lEndPos = 347, lMaxLen = 8
            }};

            // siColIdxId {1} selects PANAVID. PATEMPLATEID_FK and PAPARENTID are not indexed here.
            PANAV_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PANAV", siIdxId = 1, szName = "PANAV_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            // The last column ends at 347, so lRecSize is 349.
            PANAV_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAV", siNumCol = 10, lRecSize = 349, lBufSize = 394, pColumn = PANAV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PANAV_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PANAVCONTENT: five columns, keyed on PANAVCONTENTID.
    /// </summary>
    public class PANAVCONTENT
    {
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }

        public PANAVCONTENT()
        {
            // The PANAVCONTENT column (siType 112) gets the same 484-position width that PAFILES
            // gives its siType 113 column. It spans 83 to 567, which sets lRecSize to 569.
            PANAVCONTENT_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "PANAVCONTENTID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "PANAVID_FK", siType = 2, lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "PANAVCONTENTNAME", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51
            },new stHdrOO4Ocol {
                siColId = 4, szName = "PANAVCONTENTTYPE", siType = 2, lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 5, szName = "PANAVCONTENT", siType = 112, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484
            }};

            // The key is siColId 1. PANAVID_FK, column 2, has no index in this definition.
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PANAVCONTENT", siIdxId = 1, szName = "PANAVCONTENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            PANAVCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAVCONTENT", siNumCol = 5, lRecSize = 569, lBufSize = 590, pColumn = PANAVCONTENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PANAVCONTENT_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PAPASRES: ten columns, keyed on PasResId.
    /// </summary>
    public class PAPASRES
    {
        public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
        public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
        public stHdrOO4Otbl PAPASRES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAPASRES_tab;
        }

        public PAPASRES()
        {
            // The lPrec-plus-1 rule holds for siType 96 as well as siType 1. First goes from 30 to
            // 31, and UserName and Email go from 100 to 101. Birth and the two datetime columns
            // are siType 12 with lPrec 1 and width 8.
            PAPASRES_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "PasResId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101
            },new stHdrOO4Ocol {
                siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 123, lEndPos = 154, lMaxLen = 31
            },new stHdrOO4Ocol {
                siColId = 5, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 6, szName = "Email", siType = 1, lPrec = 100, lBegPos = 166, lEndPos = 267, lMaxLen = 101
            },new stHdrOO4Ocol {
                siColId = 7, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 269, lEndPos = 277, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 8, szName = "ExpiryDateTime", siType = 12, lPrec = 1, lBegPos = 279, lEndPos = 287, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 9, szName = "Error", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 10, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8
            }};

            PAPASRES_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PAPASRES", siIdxId = 1, szName = "PAPASRES_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            // The last column, ProcessType, ends at 307, giving lRecSize 309. The only index is at
            // position 0.
            PAPASRES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAPASRES", siNumCol = 10, lRecSize = 309, lBufSize = 346, pColumn = PAPASRES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PAPASRES_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PAT2HIS: fifteen columns and two indexes, with the primary index listed
    /// second.
    /// </summary>
    public class PAT2HIS
    {
        public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
        public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
        public stHdrOO4Otbl PAT2HIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAT2HIS_tab;
        }

        public PAT2HIS()
        {
            // ChartId (siType 96, lPrec 15) has width 16. The name columns take 32, and the three
            // state columns take 33. StationId ends at 303.
            PAT2HIS_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "Pat2His", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 4, szName = "ChartId", siType = 96, lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16
            },new stHdrOO4Ocol {
                siColId = 5, szName = "LastName", siType = 96, lPrec = 31, lBegPos = 48, lEndPos = 80, lMaxLen = 32
            },new stHdrOO4Ocol {
                siColId = 6, szName = "FirstName", siType = 96, lPrec = 31, lBegPos = 82, lEndPos = 114, lMaxLen = 32
            },new stHdrOO4Ocol {
                siColId = 7, szName = "MidName", siType = 96, lPrec = 31, lBegPos = 116, lEndPos = 148, lMaxLen = 32
            },new stHdrOO4Ocol {
                siColId = 8, szName = "Status", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 10, szName = "PtxPId", siType = 2, lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 11, szName = "ToothState", siType = 96, lPrec = 32, lBegPos = 180, lEndPos = 213, lMaxLen = 33
            },new stHdrOO4Ocol {
                siColId = 12, szName = "PermanentState", siType = 96, lPrec = 32, lBegPos = 215, lEndPos = 248, lMaxLen = 33
            },new stHdrOO4Ocol {
                siColId = 13, szName = "PrimaryState", siType = 96, lPrec = 32, lBegPos = 250, lEndPos = 283, lMaxLen = 33
            },new stHdrOO4Ocol {
                siColId = 14, szName = "Date", siType = 12, lPrec = 1, lBegPos = 285, lEndPos = 293, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 15, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 295, lEndPos = 303, lMaxLen = 8
            }};

            // The first entry is a non-primary, non-unique index on siColId 3, Auto. Because
            // siUnique is 0 it can hold duplicate Auto values. The primary index on Pat2His
            // follows as the second entry, with siIdxId 2.
            PAT2HIS_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PAT2HIS", siIdxId = 1, szName = "PAT2HIS_AUTO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{3}
            },new stHdrOO4Oindex {
                szTableName = "PAT2HIS", siIdxId = 2, szName = "PAT2HIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}
            }};

            // siPrimaryIdx is 1 because the primary index is at zero-based list position 1, not
            // because of its siIdxId of 2. Reordering PAT2HIS_idx means updating this value.
            // lRecSize 305 is 303 plus 2.
            PAT2HIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PAT2HIS", siNumCol = 15, lRecSize = 305, lBufSize = 354, pColumn = PAT2HIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PAT2HIS_idx
            };
        }
    };

    /// <summary>
    /// Descriptor for table PATACCES: seven columns with a two-column primary key.
    /// </summary>
    public class PATACCES
    {
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
        public stHdrOO4Otbl PATACCES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }

        public PATACCES()
        {
            // PatType is 7 wide, spanning 0 to 7, so SLevel starts at 9. The two-position gap
            // holds even after an odd width. Each column after that steps by 10.
            PATACCES_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol {
                siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
            },new stHdrOO4Ocol {
                siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 3, szName = "Patients", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 4, szName = "AddTxs", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 5, szName = "MultiProcedure", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 6, szName = "AddFees", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8
            },new stHdrOO4Ocol {
                siColId = 7, szName = "Reporting", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8
            }};

            // lKeyLen 19 is the sum of the key columns' slots. PatType runs from 0 up to the next
            // start at 9, giving 9, and SLevel runs from 9 to 19, giving 10. siColIdxId {1, 2}
            // lists them in key order.
            PATACCES_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex {
                szTableName = "PATACCES", siIdxId = 1, szName = "PATACCES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short []{1, 2}
            }};

            // lRecSize 69 is the last lEndPos of 67 plus 2. siNumCol 7 and siNumIdx 1 match the
            // lists built above.
            PATACCES_tab = new stHdrOO4Otbl
            {
                szTableName = "PATACCES", siNumCol = 7, lRecSize = 69, lBufSize = 106, pColumn = PATACCES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATACCES_idx
            };
        }
    };
}
