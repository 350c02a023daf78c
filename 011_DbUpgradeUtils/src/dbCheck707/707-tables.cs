/*
 * Each class holds a fixed description of one table, built once in its constructor: a list of
 * column records, a list of index records, and a table record that points at both lists and
 * repeats their counts. Callers construct a class and read the result through GetTableDefn, which
 * returns the stored table record. The layout numbers follow one pattern. Each column spans
 * lBegPos to lEndPos, and lMaxLen is their difference. The next column begins two positions after
 * the previous end, and lRecSize is the last lEndPos plus two. An index's lKeyLen is the sum, over
 * its key columns, of lMaxLen plus two.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Describes SCRATCHP: an eight-wide siType 2 column followed by a siType 113 column whose
    /// width of 484 does not follow the lPrec-plus-one rule used by the siType 96 and siType 1
    /// columns elsewhere in this file.
    /// </summary>
    public class SCRATCHP
    {
        /// <summary>
        /// Column records in siColId order; siColId starts at 1 and is the number that index
        /// records list in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        /// <summary>
        /// Index records numbered by siIdxId from 1, with the siPrimary = 1 entry placed first.
        /// </summary>
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        /// <summary>
        /// The record GetTableDefn returns; the setter is public, so replacing it changes what
        /// later calls return.
        /// </summary>
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }

        /// <summary>
        /// Returns the stored record without rebuilding it, so each call on one instance yields
        /// whatever SCRATCHP_tab holds at that moment.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }

        /// <summary>
        /// The column and index lists are filled before the table record because its initializer
        /// reads SCRATCHP_col and SCRATCHP_idx, which would still be null if it ran first.
        /// </summary>
        public SCRATCHP()
        {
            // Worked layout: User spans 0 to 8 (lMaxLen 8), and TEXT starts at 8 + 2 = 10 and ends
            // at 494, giving lMaxLen 484.
            SCRATCHP_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484}
            };

            // The primary key covers column 1 (User), so lKeyLen is 8 + 2 = 10; the second index
            // is unique but lists no key columns, so its siFldsInKey and lKeyLen are both zero.
            SCRATCHP_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
            new stHdrOO4Oindex{szTableName = "SCRATCHP", siIdxId = 2, szName = "SYS_IL0000035261C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {}}
            };

            // lRecSize 496 is TEXT's lEndPos 494 plus two; siNumCol and siNumIdx are set by hand
            // to the list counts, so editing a list means updating them too, and siPrimaryIdx 0
            // matches the list position of the primary entry.
            SCRATCHP_tab = new stHdrOO4Otbl
            {
                szTableName = "SCRATCHP",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = SCRATCHP_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SCRATCHP_idx
            };
        }
    }

    /// <summary>
    /// Describes SELECTED: three siType 2 columns, each eight wide, keyed on the first two.
    /// </summary>
    public class SELECTED
    {
        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        public stHdrOO4Otbl SELECTED_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SELECTED_tab;
        }

        public SELECTED()
        {
            // The columns start at 0, 10 and 20 and each ends eight later, so lRecSize is 28 + 2 =
            // 30.
            SELECTED_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // Composite key on siColId 1 and 2, so lKeyLen is (8 + 2) + (8 + 2) = 20.
            SELECTED_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SELECTED", siIdxId = 1, szName = "SELECTED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}}
            };

            // The counts 3 and 1 must stay equal to the lengths of SELECTED_col and SELECTED_idx.
            SELECTED_tab = new stHdrOO4Otbl
            {
                szTableName = "SELECTED",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SELECTED_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SELECTED_idx
            };
        }
    }

    /// <summary>
    /// Describes SERVICE: two siType 96 columns and one siType 2 column, keyed on Code.
    /// </summary>
    public class SERVICE
    {
        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        public stHdrOO4Otbl SERVICE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SERVICE_tab;
        }

        public SERVICE()
        {
            // For these siType 96 columns lMaxLen is lPrec plus one: Code has 6 and 7, and
            // Description has 30 and 31. Description starts at 7 + 2 = 9.
            SERVICE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
            new stHdrOO4Ocol{siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };

            // The key is on Code alone, so lKeyLen is 7 + 2 = 9.
            SERVICE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SERVICE", siIdxId = 1, szName = "SERVICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
            };

            // lRecSize 52 is IsNEIC's lEndPos 50 plus two.
            SERVICE_tab = new stHdrOO4Otbl
            {
                szTableName = "SERVICE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = SERVICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SERVICE_idx
            };
        }
    }

    /// <summary>
    /// Describes SETITEM: two siType 96 columns of precision 6 and an Order column, with a unique
    /// primary key and a second, non-unique key.
    /// </summary>
    public class SETITEM
    {
        public List<stHdrOO4Ocol> SETITEM_col { get; set; }
        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
        public stHdrOO4Otbl SETITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SETITEM_tab;
        }

        public SETITEM()
        {
            // StageCode begins at 7 + 2 = 9 and Order at 16 + 2 = 18, which gives lRecSize 26 + 2
            // = 28.
            SETITEM_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol{siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
            new stHdrOO4Ocol{siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8}
            };

            // siColIdxId lists siColId values, not list positions, so {1, 3} means SetCode and
            // Order. That gives lKeyLen 9 + 10 = 19, against 9 + 9 = 18 for the primary key.
            SETITEM_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] {1, 2}},
            new stHdrOO4Oindex{szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {1, 3}}
            };

            // siPrimaryIdx 0 refers to SETITEM_PRIMARY, first in the index list, while siNumIdx 2
            // counts both entries.
            SETITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "SETITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = SETITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SETITEM_idx
            };
        }
    }

    /// <summary>
    /// Describes SITEM: three siType 96 columns followed by three siType 2 columns, keyed on Scheme
    /// and Grade.
    /// </summary>
    public class SITEM
    {
        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        public stHdrOO4Otbl SITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }

        public SITEM()
        {
            // Grade has lPrec 5, so its lMaxLen is 6 and it ends at 9 + 6 = 15; Description then
            // starts at 17.
            SITEM_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol{siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6},
            new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31},
            new stHdrOO4Ocol{siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8}
            };

            // lKeyLen 17 is Scheme's 7 + 2 plus Grade's 6 + 2.
            SITEM_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SITEM", siIdxId = 1, szName = "SITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] {1, 2}}
            };

            // lRecSize 80 follows from RequiredLineComment ending at 78, and siNumCol 6 matches
            // the six column records.
            SITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "SITEM",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = SITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SITEM_idx
            };
        }
    }

    /// <summary>
    /// Describes SLEVEL, the largest record in this file, keyed on its first column.
    /// </summary>
    public class SLEVEL
    {
        public List<stHdrOO4Ocol> SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> SLEVEL_idx { get; set; }
        public stHdrOO4Otbl SLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVEL_tab;
        }

        public SLEVEL()
        {
            // Description and Comment use siType 1 with lMaxLen equal to lPrec plus one. Comment's
            // 4001 positions push every later column past 4000, so MaskPatient starts at 4094 + 2
            // = 4096.
            SLEVEL_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
            new stHdrOO4Ocol{siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 4, szName = "GroupAccess", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 5, szName = "PwdChangeDays", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 6, szName = "SingleLogin", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 7, szName = "IsPtRestrict", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 93, lEndPos = 4094, lMaxLen = 4001},
            new stHdrOO4Ocol{siColId = 9, szName = "MaskPatient", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 10, szName = "MaskGuarantor", siType = 2, lPrec = 5, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 11, szName = "MaskSubscriber", siType = 2, lPrec = 5, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 12, szName = "MaskOther", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8}
            };

            // The key is on SLevel alone: 8 + 2 = 10.
            SLEVEL_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SLEVEL", siIdxId = 1, szName = "SLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 4136 is MaskOther's lEndPos 4134 plus two, and siNumCol 12 must match the
            // twelve column records above.
            SLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "SLEVEL",
                siNumCol = 12,
                lRecSize = 4136,
                lBufSize = 4186,
                pColumn = SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SLEVEL_idx
            };
        }
    }

    /// <summary>
    /// Describes SLEVROLE: three siType 2 columns, with a primary key on SLevel and SRole and a
    /// second key on SRole alone.
    /// </summary>
    public class SLEVROLE
    {
        public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
        public stHdrOO4Otbl SLEVROLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLE_tab;
        }

        public SLEVROLE()
        {
            SLEVROLE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // SLEVROLE_SROLEKEY is non-unique (siUnique 0) and covers only siColId 2, so its
            // lKeyLen is 8 + 2 = 10.
            SLEVROLE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SLEVROLE", siIdxId = 1, szName = "SLEVROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}},
            new stHdrOO4Oindex{szTableName = "SLEVROLE", siIdxId = 2, szName = "SLEVROLE_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}}
            };

            // The layout matches SELECTED: columns at 0, 10 and 20 give lRecSize 30.
            SLEVROLE_tab = new stHdrOO4Otbl
            {
                szTableName = "SLEVROLE",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SLEVROLE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SLEVROLE_idx
            };
        }
    }

    /// <summary>
    /// Describes SLEVROLH: four siType 2 columns, a one-column primary key on the first, and a
    /// non-unique key on each of the next two.
    /// </summary>
    public class SLEVROLH
    {
        public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
        public stHdrOO4Otbl SLEVROLH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLH_tab;
        }

        public SLEVROLH()
        {
            SLEVROLH_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{siColId = 1, szName = "SLevRolH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 3, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol{siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
            };

            // Each index covers one eight-wide column, so every lKeyLen is 8 + 2 = 10; siIdxId
            // runs from 1 to 3 in list order.
            SLEVROLH_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 1, szName = "SLEVROLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
            new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 2, szName = "SLEVROLH_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
            new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 3, szName = "SLEVROLH_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3}}
            };

            // siNumIdx 3 matches the three index records, and lRecSize 40 is Audit's lEndPos 38
            // plus two.
            SLEVROLH_tab = new stHdrOO4Otbl
            {
                szTableName = "SLEVROLH",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = SLEVROLH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = SLEVROLH_idx
            };
        }
    }
}
