/*
 * Builds in-memory definitions for eight tables of database version 706. Each class constructor
 * creates a list of column entries, then a list of index entries, then a table entry that holds
 * the counts, sizes and references to both lists, and GetTableDefn returns that table entry. The
 * columns come first because index entries name columns by their 1-based siColId and the table
 * stores the list references when it is built. Positions, key lengths, record sizes and counts are
 * not computed; they are kept in step by hand, so changing one column entry means revising the
 * others that depend on it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// ------------------------------------------------------
// Database Version 706
// ------------------------------------------------------

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Five columns, all of type code 2 and each 8 long, with one primary index over the first four
    /// columns.
    /// </summary>
    public class LLACCESS
    {
        // public methods ------------------

        // Constructor
        public LLACCESS()
        {
            // Each column runs from lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two past the previous end. For example, Id starts at 8 + 2 = 10
            // and ends at 10 + 8 = 18. Widening any column shifts every later position and
            // lRecSize.
            LLACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "LLType",siType = 2,lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Id",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3,szName = "SLevel",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4,szName = "UserId",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5,szName = "Access",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8 }
            };

            // lKeyLen is the sum of lMaxLen + 2 over the key columns: four columns of length 8
            // give 4 × 10 = 40. siFldsInKey must equal the length of siColIdxId, whose entries are
            // siColId values.
            var pIdx = new List<stHdrOO4Oindex>();
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LLACCESS",
                siIdxId = 1,
                szName = "LLACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            }
            );

            LLACCESS_idx = pIdx;

            // lRecSize is the last column's lEndPos plus 2 (48 + 2 = 50). siPrimaryIdx 0 is the
            // primary index's position in pIndex, not its siIdxId of 1. It matches because the
            // primary index is added to the list first.
            LLACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "LLACCESS",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = LLACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LLACCESS_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }

        public stHdrOO4Otbl LLACCESS_tab { get; set; }
        /// <summary>
        /// Returns whatever LLACCESS_tab holds now. Because the lists are settable properties,
        /// assigning a new LLACCESS_col or LLACCESS_idx afterwards leaves the table's pColumn and
        /// pIndex on the lists captured in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LLACCESS_tab;
        }
    }

    /// <summary>
    /// Thirteen columns: three of type code 96, whose lMaxLen is lPrec + 1, and ten of type code 2
    /// with a length of 8. Keyed on Location alone.
    /// </summary>
    public class LOCATION
    {
        // public methods ------------------

        // Constructor
        public LOCATION()
        {
            // Description shows the length rule: lPrec 30 gives lMaxLen 31, so it spans 9 to 9 +
            // 31 = 40, and ChartsTo starts at 42. Each weekday column follows at steps of 10.
            LOCATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "Location",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 3,szName = "ChartsTo",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4,szName = "DispCode",siType = 96,lPrec = 6,lBegPos = 52,lEndPos = 59,lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 5,szName = "AutoLock",siType = 2,lPrec = 10,lBegPos = 61,lEndPos = 69,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 71,lEndPos = 79,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7,szName = "Monday",siType = 2,lPrec = 5,lBegPos = 81,lEndPos = 89,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8,szName = "Tuesday",siType = 2,lPrec = 5,lBegPos = 91,lEndPos = 99,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9,szName = "Wednesday",siType = 2,lPrec = 5,lBegPos = 101,lEndPos = 109,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10,szName = "Thursday",siType = 2,lPrec = 5,lBegPos = 111,lEndPos = 119,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11,szName = "Friday",siType = 2,lPrec = 5,lBegPos = 121,lEndPos = 129,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12,szName = "Saturday",siType = 2,lPrec = 5,lBegPos = 131,lEndPos = 139,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13,szName = "Sunday",siType = 2,lPrec = 5,lBegPos = 141,lEndPos = 149,lMaxLen = 8 }
            };

            // The key is only the Location column: its lMaxLen 7 plus 2 gives lKeyLen 9.
            var pIdx = new List<stHdrOO4Oindex>();
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOCATION",
                siIdxId = 1,
                szName = "LOCATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            }
            );

            LOCATION_idx = pIdx;

            // lRecSize 151 is Sunday's lEndPos 149 plus 2. siNumCol 13 is a literal that must
            // match the number of entries in LOCATION_col.
            LOCATION_tab = new stHdrOO4Otbl
            {
                szTableName = "LOCATION",
                siNumCol = 13,
                lRecSize = 151,
                lBufSize = 210,
                pColumn = LOCATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOCATION_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> LOCATION_col { get; set; }
        public List<stHdrOO4Oindex> LOCATION_idx { get; set; }

        public stHdrOO4Otbl LOCATION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOCATION_tab;
        }
    }

    /// <summary>
    /// Fifteen columns and three indexes: a unique primary index on LoginHistory and two entries
    /// with siPrimary and siUnique set to 0.
    /// </summary>
    public class LOG
    {
        // public methods ------------------

        // Constructor
        public LOG()
        {
            // Terminal and ServerHost are the widest entries. Terminal's lPrec 128 gives lMaxLen
            // 129, so it spans 59 to 188 and AudSID starts at 190. ServerHost's 256 ends at 516,
            // which pushes InstanceID to 518.
            LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "LoginHistory",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Logon",siType = 96,lPrec = 16,lBegPos = 10,lEndPos = 27,lMaxLen = 17 },
                new stHdrOO4Ocol{ siColId = 3,szName = "Action",siType = 2,lPrec = 5,lBegPos = 29,lEndPos = 37,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4,szName = "Date",siType = 12,lPrec = 1,lBegPos = 39,lEndPos = 47,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5,szName = "Time",siType = 2,lPrec = 10,lBegPos = 49,lEndPos = 57,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6,szName = "Terminal",siType = 1,lPrec = 128,lBegPos = 59,lEndPos = 188,lMaxLen = 129 },
                new stHdrOO4Ocol{ siColId = 7,szName = "AudSID",siType = 2,lPrec = 0,lBegPos = 190,lEndPos = 198,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8,szName = "User",siType = 2,lPrec = 10,lBegPos = 200,lEndPos = 208,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 210,lEndPos = 218,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10,szName = "Application",siType = 2,lPrec = 5,lBegPos = 220,lEndPos = 228,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11,szName = "IsPINAttempt",siType = 2,lPrec = 5,lBegPos = 230,lEndPos = 238,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12,szName = "AuditUser",siType = 2,lPrec = 10,lBegPos = 240,lEndPos = 248,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13,szName = "AuditStationId",siType = 2,lPrec = 10,lBegPos = 250,lEndPos = 258,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14,szName = "ServerHost",siType = 1,lPrec = 255,lBegPos = 260,lEndPos = 516,lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 15,szName = "InstanceID",siType = 2,lPrec = 5,lBegPos = 518,lEndPos = 526,lMaxLen = 8 }
            };

            // The primary index is added first so it sits at list position 0, matching
            // siPrimaryIdx. lKeyLen 10 is LoginHistory's 8 plus 2.
            var pIdx = new List<stHdrOO4Oindex>();
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOG",
                siIdxId = 1,
                szName = "LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
            );

            // Key columns are listed in key order, not column order: Terminal, Action, then
            // LoginHistory. That gives lKeyLen (129 + 2) + (8 + 2) + (8 + 2) = 151, and
            // siFldsInKey 3 matches the three ids.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOG",
                siIdxId = 2,
                szName = "LOG_TERMINALACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 151,
                siColIdxId = new short[] { 6, 3, 1 }
            }
            );

            // AuditUser then Action, both 8 long, so lKeyLen is 10 + 10 = 20. Column 12 is named
            // by its siColId, which here equals its list position plus one.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOG",
                siIdxId = 3,
                szName = "LOG_USERACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 12, 3 }
            }
            );

            LOG_idx = pIdx;

            // siNumIdx 3 matches the three entries added to pIdx. lRecSize 528 is InstanceID's
            // lEndPos 526 plus 2.
            LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "LOG",
                siNumCol = 15,
                lRecSize = 528,
                lBufSize = 586,
                pColumn = LOG_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LOG_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> LOG_col { get; set; }
        public List<stHdrOO4Oindex> LOG_idx { get; set; }

        public stHdrOO4Otbl LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOG_tab;
        }
    }

    /// <summary>
    /// Six columns: the LOINC column, of type code 96, as sole key, followed by a date column of
    /// type code 12 and four of type code 1.
    /// </summary>
    public class LOINC
    {
        // public methods ------------------

        // Constructor
        public LOINC()
        {
            // LongCommonName ends the layout at 100 + 256 = 356, which sets lRecSize to 358 below.
            // Status spans 43 to 43 + 12 = 55.
            LOINC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "LOINC",siType = 96,lPrec = 7,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Class",siType = 1,lPrec = 20,lBegPos = 10,lEndPos = 31,lMaxLen = 21 },
                new stHdrOO4Ocol{ siColId = 3,szName = "LastChangedDate",siType = 12,lPrec = 1,lBegPos = 33,lEndPos = 41,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4,szName = "Status",siType = 1,lPrec = 11,lBegPos = 43,lEndPos = 55,lMaxLen = 12 },
                new stHdrOO4Ocol{ siColId = 5,szName = "ShortName",siType = 1,lPrec = 40,lBegPos = 57,lEndPos = 98,lMaxLen = 41 },
                new stHdrOO4Ocol{ siColId = 6,szName = "LongCommonName",siType = 1,lPrec = 255,lBegPos = 100,lEndPos = 356,lMaxLen = 256 }
            };

            var pIdx = new List<stHdrOO4Oindex>();
            // LOINC has lPrec 7 and lMaxLen 8, so lKeyLen is 8 + 2 = 10.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOINC",
                siIdxId = 1,
                szName = "LOINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
            );

            LOINC_idx = pIdx;

            // siNumCol 6 and siNumIdx 1 are literals matching the two lists built above. Neither
            // is derived from the lists.
            LOINC_tab = new stHdrOO4Otbl
            {
                szTableName = "LOINC",
                siNumCol = 6,
                lRecSize = 358,
                lBufSize = 370,
                pColumn = LOINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOINC_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> LOINC_col { get; set; }
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }

        public stHdrOO4Otbl LOINC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOINC_tab;
        }
    }

    /// <summary>
    /// Four columns with a three-column primary key over TableName, Session and Old. New is the
    /// only column outside the key.
    /// </summary>
    public class MAPTXPLAN
    {
        // public methods ------------------

        // Constructor
        public MAPTXPLAN()
        {
            // TableName's lPrec 16 gives lMaxLen 17, ending at 17. Session therefore starts at 19,
            // Old at 29 and New at 39, ending at 47.
            MAPTXPLAN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "TableName",siType = 1,lPrec = 16,lBegPos = 0,lEndPos = 17,lMaxLen = 17 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Session",siType = 2,lPrec = 0,lBegPos = 19,lEndPos = 27,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3,szName = "Old",siType = 2,lPrec = 10,lBegPos = 29,lEndPos = 37,lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4,szName = "New",siType = 2,lPrec = 10,lBegPos = 39,lEndPos = 47,lMaxLen = 8 }
            };

            var pIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 39 = (17 + 2) + (8 + 2) + (8 + 2), one term per id in siColIdxId.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MAPTXPLAN",
                siIdxId = 1,
                szName = "MAPTXPLAN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3 }
            }
            );

            MAPTXPLAN_idx = pIdx;

            // lRecSize is New's lEndPos 47 plus 2, giving 49.
            MAPTXPLAN_tab = new stHdrOO4Otbl
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = MAPTXPLAN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }

        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }
    }

    /// <summary>
    /// A single-column table whose only column is also its whole key.
    /// </summary>
    public class MATCAT
    {
        // public methods ------------------

        // Constructor
        public MATCAT()
        {
            // Category has lPrec 15 and lMaxLen 16, ending at 16.
            MATCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "Category",siType = 1,lPrec = 15,lBegPos = 0,lEndPos = 16,lMaxLen = 16 }
            };

            var pIdx = new List<stHdrOO4Oindex>();
            // lKeyLen is 16 + 2 = 18, the same rule as the multi-column keys.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MATCAT",
                siIdxId = 1,
                szName = "MATCAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            }
            );

            MATCAT_idx = pIdx;

            // lRecSize is 16 + 2 = 18. lBufSize, unlike the other sizes, does not follow from the
            // column entries: here it equals lRecSize, while in LOCATION it exceeds it by 59.
            MATCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATCAT",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = MATCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }

        public stHdrOO4Otbl MATCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }
    }

    /// <summary>
    /// Four columns keyed on Material. Its Category and UnitDesc entries use the same type codes
    /// and lengths as the key columns of MATCAT and MATUNIT (16 and 11).
    /// </summary>
    public class MATERIAL
    {
        // public methods ------------------

        // Constructor
        public MATERIAL()
        {
            // Positions follow the two-apart rule. Category spans 23 to 39, UnitDesc 41 to 52, and
            // MatCostPerUnit 54 to 62.
            MATERIAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "Material",siType = 96,lPrec = 20,lBegPos = 0,lEndPos = 21,lMaxLen = 21 },
                new stHdrOO4Ocol{ siColId = 2,szName = "Category",siType = 1,lPrec = 15,lBegPos = 23,lEndPos = 39,lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 3,szName = "UnitDesc",siType = 96,lPrec = 10,lBegPos = 41,lEndPos = 52,lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 4,szName = "MatCostPerUnit",siType = 2,lPrec = 0,lBegPos = 54,lEndPos = 62,lMaxLen = 8 }
            };

            var pIdx = new List<stHdrOO4Oindex>();
            // Material's lMaxLen 21 plus 2 gives lKeyLen 23.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MATERIAL",
                siIdxId = 1,
                szName = "MATERIAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 23,
                siColIdxId = new short[] { 1 }
            }
            );

            MATERIAL_idx = pIdx;

            // lRecSize is MatCostPerUnit's lEndPos 62 plus 2, giving 64.
            MATERIAL_tab = new stHdrOO4Otbl
            {
                szTableName = "MATERIAL",
                siNumCol = 4,
                lRecSize = 64,
                lBufSize = 74,
                pColumn = MATERIAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATERIAL_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }

        public stHdrOO4Otbl MATERIAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATERIAL_tab;
        }
    }

    /// <summary>
    /// A single-column table on UnitDesc, type code 96 with lPrec 10 and so lMaxLen 11.
    /// </summary>
    public class MATUNIT
    {
        // public methods ------------------

        // Constructor
        public MATUNIT()
        {
            MATUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1,szName = "UnitDesc",siType = 96,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11 }
            };

            var pIdx = new List<stHdrOO4Oindex>();
            // lKeyLen is 11 + 2 = 13, the same value as lRecSize below, because the one column is
            // both the record and the key.
            pIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MATUNIT",
                siIdxId = 1,
                szName = "MATUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 }
            }
            );

            MATUNIT_idx = pIdx;

            // lRecSize 13 is UnitDesc's lEndPos 11 plus 2.
            MATUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATUNIT",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 14,
                pColumn = MATUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx
            };
        }

        // public properties -------------------------
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }

        public stHdrOO4Otbl MATUNIT_tab { get; set; }
        /// <summary>
        /// Returns the table entry built in the constructor. Each new MATUNIT instance builds its
        /// own lists and table entry, so changes to one instance's lists do not reach another's.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }
    }
}
