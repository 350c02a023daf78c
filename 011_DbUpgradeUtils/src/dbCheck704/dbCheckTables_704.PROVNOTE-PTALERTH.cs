/*
 * Builds in-memory schema definitions for six tables, one class per table, each holding a column
 * list, an index list and a table record that ties them together. Each constructor fills the
 * column list first, then the index list, then the table record, because the record stores
 * references to both lists through pColumn and pIndex. Callers get the record from GetTableDefn.
 * No state is shared between classes, and each instance owns its own lists. Column offsets, record
 * sizes and key lengths are literals that follow fixed arithmetic, so editing one column means
 * recomputing every value after it by hand.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.Remoting.Channels;
using System.Net.NetworkInformation;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Describes one table. The same layout arithmetic noted in this class repeats in every class
    /// below.
    /// </summary>
    public class PROVNOTE
    {
        /// <summary>
        /// This is the same list object that the table record exposes as pColumn, so adding or
        /// changing entries here also changes what GetTableDefn returns. Assigning a new list
        /// through the setter does not, since pColumn keeps the old reference.
        /// </summary>
        public List<stHdrOO4Ocol> PROVNOTE_col { get; set; }
        /// <summary>
        /// The same sharing applies between this list and the record's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        public stHdrOO4Otbl PROVNOTE_tab { get; set; }

        /// <summary>
        /// Returns the stored record itself, not a copy, and returns whatever the setter last
        /// assigned, including null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTE_tab;
        }

        public PROVNOTE()
        {
            // Each column starts two positions after the previous one ends, and ends at its start
            // plus lMaxLen. ProvNote spans 0 to 8, so Provider begins at 10 and ends at 10 + 11 =
            // 21, and Note begins at 23 and ends at 23 + 256 = 279. For siType 1 and 96 rows
            // lMaxLen is lPrec + 1, while siType 2 and 12 rows use lMaxLen 8 whatever lPrec says.
            PROVNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Note", siType = 1, lPrec = 255, lBegPos = 23, lEndPos = 279, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen = 8 }
            };

            // lKeyLen is the sum over key columns of lMaxLen + 2. The single key column ProvNote
            // has lMaxLen 8, giving 10. siColIdxId holds 1-based siColId values, not list
            // positions.
            PROVNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PROVNOTE", siIdxId = 1, szName = "PROVNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siNumCol and siNumIdx repeat the list counts, 8 and 1. lRecSize is the last column's
            // lEndPos plus 2, here 329 + 2 = 331. siPrimaryIdx is the 0-based position of the
            // primary index within pIndex. lBufSize is a separate literal larger than lRecSize
            // that nothing here derives from the columns.
            PROVNOTE_tab = new stHdrOO4Otbl { szTableName = "PROVNOTE", siNumCol = 8, lRecSize = 331, lBufSize = 362, pColumn = PROVNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTE_idx };
        }
    }

    /// <summary>
    /// Same layout as the class above with an extra leading key column, which shifts every later
    /// offset by 10.
    /// </summary>
    public class PROVNOTH
    {
        public List<stHdrOO4Ocol> PROVNOTH_col { get; set; }
        public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        public stHdrOO4Otbl PROVNOTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTH_tab;
        }

        public PROVNOTH()
        {
            // Inserting ProvNotH at 0..8 pushes ProvNote to 10..18 and the last column, Audit, to
            // 331..339, so lRecSize becomes 339 + 2 = 341.
            PROVNOTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ProvNotH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Note", siType = 1, lPrec = 255, lBegPos = 33, lEndPos = 289, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 301, lEndPos = 309, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen = 8 }
            };

            // The key is column 1, ProvNotH, not the ProvNote column at siColId 2. Its lKeyLen is
            // 8 + 2 = 10.
            PROVNOTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PROVNOTH", siIdxId = 1, szName = "PROVNOTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // Nine columns and one index, matching the list counts.
            PROVNOTH_tab = new stHdrOO4Otbl { szTableName = "PROVNOTH", siNumCol = 9, lRecSize = 341, lBufSize = 378, pColumn = PROVNOTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTH_idx };
        }
    }

    /// <summary>
    /// Keyed on its first column, the 11-wide Provider, and carries a siType 113 column alongside a
    /// second index entry that has no key columns.
    /// </summary>
    public class PROVSIG
    {
        public List<stHdrOO4Ocol> PROVSIG_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIG_idx { get; set; }
        public stHdrOO4Otbl PROVSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVSIG_tab;
        }

        public PROVSIG()
        {
            // The siType 113 row has lPrec 1 yet lMaxLen 484, so it does not follow the lPrec + 1
            // rule. Its span of 13 to 13 + 484 = 497 still keeps the two-position gap, so Date
            // starts at 499.
            PROVSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 13, lEndPos = 497, lMaxLen = 484 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 499, lEndPos = 507, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 509, lEndPos = 517, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 519, lEndPos = 527, lMaxLen = 8 }
            };

            // The primary key's lKeyLen is 11 + 2 = 13 for Provider. The second entry has
            // siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so code walking key columns
            // finds nothing for it even though siUnique is 1.
            PROVSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PROVSIG", siIdxId = 1, szName = "PROVSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PROVSIG", siIdxId = 2, szName = "SYS_IL0000035073C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } }
            };

            // siNumIdx 2 counts the keyless entry too. The primary stays at position 0, and
            // lRecSize is 527 + 2 = 529.
            PROVSIG_tab = new stHdrOO4Otbl { szTableName = "PROVSIG", siNumCol = 5, lRecSize = 529, lBufSize = 546, pColumn = PROVSIG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROVSIG_idx };
        }
    }

    /// <summary>
    /// Same columns as PROVSIG, preceded by a leading ProvSigH key and a HistoryType column.
    /// </summary>
    public class PROVSIGH
    {
        public List<stHdrOO4Ocol> PROVSIGH_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; }
        public stHdrOO4Otbl PROVSIGH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVSIGH_tab;
        }

        public PROVSIGH()
        {
            // The two added 8-wide columns take 0..8 and 10..18, so Provider moves to 20..31 and
            // SIGNATURE to 33..517, 20 positions later than in PROVSIG.
            PROVSIGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ProvSigH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 4, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 33, lEndPos = 517, lMaxLen = 484 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 529, lEndPos = 537, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 539, lEndPos = 547, lMaxLen = 8 }
            };

            // Three entries: the unique primary on column 1 with lKeyLen 10, a non-unique Provider
            // key on siColId 3 with lKeyLen 11 + 2 = 13, and a keyless entry with an empty column
            // array, as in PROVSIG.
            PROVSIGH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PROVSIGH", siIdxId = 1, szName = "PROVSIGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PROVSIGH", siIdxId = 2, szName = "PROVSIGH_PROVIDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex{ szTableName = "PROVSIGH", siIdxId = 3, szName = "SYS_IL0000035076C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } }
            };

            // lRecSize is 547 + 2 = 549. siPrimaryIdx 0 points at PROVSIGH_PRIMARY, the first list
            // entry.
            PROVSIGH_tab = new stHdrOO4Otbl { szTableName = "PROVSIGH", siNumCol = 7, lRecSize = 549, lBufSize = 578, pColumn = PROVSIGH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PROVSIGH_idx };
        }
    }

    /// <summary>
    /// The widest record in the group, and the only one here whose primary index is not listed
    /// first.
    /// </summary>
    public class PTALERT
    {
        public List<stHdrOO4Ocol> PTALERT_col { get; set; }
        public List<stHdrOO4Oindex> PTALERT_idx { get; set; }
        public stHdrOO4Otbl PTALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTALERT_tab;
        }

        public PTALERT()
        {
            // The two long siType 1 columns dominate the size: Note spans 318 to 318 + 4001 = 4319
            // and Reaction spans 4321 to 4321 + 1001 = 5322, so every later column starts above
            // 5300. Changing either lPrec changes lMaxLen and shifts columns 10 to 17 and
            // lRecSize.
            PTALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 308, lEndPos = 316, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 318, lEndPos = 4319, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4321, lEndPos = 5322, lMaxLen = 1001 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5324, lEndPos = 5332, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 5334, lEndPos = 5342, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5344, lEndPos = 5352, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5354, lEndPos = 5362, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5374, lEndPos = 5407, lMaxLen = 33 },
                new stHdrOO4Ocol{ siColId = 16, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5409, lEndPos = 5421, lMaxLen = 12 },
                new stHdrOO4Ocol{ siColId = 17, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5423, lEndPos = 5442, lMaxLen = 19 }
            };

            // Key columns are listed in key order, not siColId order. PTALERT_DATEKEY uses
            // Patient, AddDateTime and Deleted, each 8 + 2, so its lKeyLen is 30.
            // PTALERT_RCOPIAKEY adds RcopiaID with lMaxLen 33, giving 10 + 10 + 35 = 55.
            PTALERT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTALERT", siIdxId = 1, szName = "PTALERT_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 12, 10 } },
                new stHdrOO4Oindex{ szTableName = "PTALERT", siIdxId = 2, szName = "PTALERT_MEDALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 2, 10, 3, 4 } },
                new stHdrOO4Oindex{ szTableName = "PTALERT", siIdxId = 3, szName = "PTALERT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PTALERT", siIdxId = 4, szName = "PTALERT_RCOPIAKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 55, siColIdxId = new short[] { 2, 3, 15 } }
            };

            // Because PTALERT_PRIMARY sits third in the list, siPrimaryIdx is 2, and reordering
            // the index list means changing this value. lRecSize is 5442 + 2 = 5444.
            PTALERT_tab = new stHdrOO4Otbl { szTableName = "PTALERT", siNumCol = 17, lRecSize = 5444, lBufSize = 5510, pColumn = PTALERT_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PTALERT_idx };
        }
    }

    /// <summary>
    /// Same columns as PTALERT, preceded by one leading PtAlertH key column that shifts each
    /// PTALERT column by 10 positions and its siColId by 1.
    /// </summary>
    public class PTALERTH
    {
        public List<stHdrOO4Ocol> PTALERTH_col { get; set; }
        public List<stHdrOO4Oindex> PTALERTH_idx { get; set; }
        public stHdrOO4Otbl PTALERTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTALERTH_tab;
        }

        public PTALERTH()
        {
            // Offsets are PTALERT's plus 10, for example Note at 328..4329 and SNOCode ending at
            // 5452. siColId values are one higher, which the index entries below depend on.
            PTALERTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtAlertH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 328, lEndPos = 4329, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4331, lEndPos = 5332, lMaxLen = 1001 },
                new stHdrOO4Ocol{ siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5334, lEndPos = 5342, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 5344, lEndPos = 5352, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5354, lEndPos = 5362, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5374, lEndPos = 5382, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5384, lEndPos = 5417, lMaxLen = 33 },
                new stHdrOO4Ocol{ siColId = 17, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5419, lEndPos = 5431, lMaxLen = 12 },
                new stHdrOO4Ocol{ siColId = 18, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5433, lEndPos = 5452, lMaxLen = 19 }
            };

            // PTALERTH_PTALERTKEY keys on siColId 2, PtAlert, and siColId 14, Audit, each 8 + 2,
            // for an lKeyLen of 20. Here the primary is listed first.
            PTALERTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTALERTH", siIdxId = 1, szName = "PTALERTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex{ szTableName = "PTALERTH", siIdxId = 2, szName = "PTALERTH_PTALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 14 } }
            };

            // lRecSize is 5452 + 2 = 5454, 10 more than PTALERT. siNumCol 18 and siNumIdx 2 match
            // the lists.
            PTALERTH_tab = new stHdrOO4Otbl { szTableName = "PTALERTH", siNumCol = 18, lRecSize = 5454, lBufSize = 5526, pColumn = PTALERTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTALERTH_idx };
        }
    }
}
