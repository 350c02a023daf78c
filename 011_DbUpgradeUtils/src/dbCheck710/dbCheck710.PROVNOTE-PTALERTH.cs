/*
 * Describes six table layouts as in-memory schema objects, one class per table. Each constructor
 * fills three properties in a fixed order: the column list, then the index list, then a table
 * definition whose pColumn and pIndex point at those two lists. The lists must therefore exist
 * before the table object is built. GetTableDefn hands back that table definition, and callers
 * reach columns and indexes through it. Offsets, sizes and counts are literals, not computed. Any
 * edit to a column must be carried through every position after it, lRecSize, siNumCol and any
 * lKeyLen that covers it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710 {
    /// <summary>
    /// Layout for PROVNOTE: eight columns and one index, the primary, on the first column.
    /// </summary>
    public class PROVNOTE {
        /// <summary>
        /// Column entries in siColId order; an entry's position in this list is its siColId minus
        /// one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTE_col {get;set;}
        /// <summary>
        /// Index entries; each siColIdxId value names a column by its one-based siColId, not by its
        /// zero-based position in the column list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTE_idx {get;set;}
        /// <summary>
        /// Built last in the constructor and holding references to the two lists above. The public
        /// setters allow any of the three to be replaced later, but assigning a new list to a list
        /// property does not change what pColumn or pIndex already refer to.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PROVNOTE_tab { get; set; }
        /// <summary>
        /// Returns the object the constructor stored, or whatever was later assigned to
        /// PROVNOTE_tab; it builds nothing itself.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PROVNOTE_tab;
        }
        /// <summary>
        /// Every instance builds its own lists, so changes to one instance's lists do not reach
        /// another instance.
        /// </summary>
        public PROVNOTE() {
        // lEndPos equals lBegPos plus lMaxLen, and the next column begins two past that lEndPos.
        // For example, ProvNote spans 0 to 8 with lMaxLen 8, so Provider begins at 10 and, with
        // lMaxLen 11, ends at 21; Note then begins at 23. For Note and Provider, lMaxLen is lPrec
        // plus one (255 gives 256, 10 gives 11), while the other entries use 8 whatever their
        // lPrec.
        PROVNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Note", siType = 1, lPrec = 255, lBegPos = 23, lEndPos = 279, lMaxLen = 256},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen = 8}
            };
            // lKeyLen is the sum of lMaxLen plus two over the key columns: column 1 has lMaxLen 8,
            // giving 10. siFldsInKey must match the length of siColIdxId.
            PROVNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PROVNOTE", siIdxId = 1, szName = "PROVNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };
            // lRecSize 331 is the last column's lEndPos, 329, plus two. siNumCol 8 and siNumIdx 1
            // repeat the list counts by hand. siPrimaryIdx is a zero-based position in pIndex, so
            // 0 selects PROVNOTE_PRIMARY, unlike the one-based siIdxId. lBufSize is a separate
            // literal that is not derived from the columns here.
            PROVNOTE_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PROVNOTE", siNumCol = 8, lRecSize = 331, lBufSize = 362, pColumn = PROVNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTE_idx };
        }
    }
    /// <summary>
    /// Same columns as PROVNOTE behind one extra leading column, ProvNotH, of lMaxLen 8, which
    /// shifts every later position by 10.
    /// </summary>
    public class PROVNOTH {
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTH_col {get;set;}
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTH_idx {get;set;}
        public dbCheckShared.stHdrOO4Otbl PROVNOTH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PROVNOTH_tab;
        }
        /// <summary>
        /// Same construction order as the other layouts: columns, then indexes, then the table
        /// object that references both.
        /// </summary>
        public PROVNOTH() {
        // Example of the shift: Provider begins at 20 here against 10 in PROVNOTE, and Audit ends
        // at 339 against 329.
        PROVNOTH_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "ProvNotH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Note", siType = 1, lPrec = 255, lBegPos = 33, lEndPos = 289, lMaxLen = 256},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 301, lEndPos = 309, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen = 8}
            };
            // Only the new leading column is keyed; the ProvNote column carries no index in this
            // table.
            PROVNOTH_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PROVNOTH", siIdxId = 1, szName = "PROVNOTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };
            // lRecSize 341 is 339 plus two, ten more than PROVNOTE's 331 because of the added
            // column.
            PROVNOTH_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PROVNOTH", siNumCol = 9, lRecSize = 341, lBufSize = 378, pColumn = PROVNOTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTH_idx };
        }
    }
    /// <summary>
    /// Five columns, keyed by the Provider column.
    /// </summary>
    public class PROVSIG {
        public List<dbCheckShared.stHdrOO4Ocol> PROVSIG_col {get;set;}
        public List<dbCheckShared.stHdrOO4Oindex> PROVSIG_idx {get;set;}
        public dbCheckShared.stHdrOO4Otbl PROVSIG_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PROVSIG_tab;
        }
        public PROVSIG() {
        // SIGNATURE is the widest field, with lMaxLen 484 running from 13 to 497, so Date starts
        // at 499.
        PROVSIG_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 13, lEndPos = 497, lMaxLen = 484},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 499, lEndPos = 507, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 509, lEndPos = 517, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 519, lEndPos = 527, lMaxLen = 8}
            };
            // The key column Provider has lMaxLen 11, so lKeyLen is 11 plus two, which is 13.
            PROVSIG_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PROVSIG", siIdxId = 1, szName = "PROVSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 }}
            };
            // lRecSize 529 is StationId's lEndPos, 527, plus two.
            PROVSIG_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PROVSIG", siNumCol = 5, lRecSize = 529, lBufSize = 546, pColumn = PROVSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVSIG_idx };
        }
    }
    /// <summary>
    /// PROVSIG's columns behind two added leading columns of lMaxLen 8 each, which shift every
    /// later position by 20.
    /// </summary>
    public class PROVSIGH {
        public List<dbCheckShared.stHdrOO4Ocol> PROVSIGH_col {get;set;}
        public List<dbCheckShared.stHdrOO4Oindex> PROVSIGH_idx {get;set;}
        public dbCheckShared.stHdrOO4Otbl PROVSIGH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PROVSIGH_tab;
        }
        public PROVSIGH() {
        // Example of the shift: Provider begins at 20 here against 0 in PROVSIG, and StationId
        // ends at 547 against 527.
        PROVSIGH_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "ProvSigH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 33, lEndPos = 517, lMaxLen = 484},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 529, lEndPos = 537, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 539, lEndPos = 547, lMaxLen = 8}
            };
            // Two indexes: the primary on ProvSigH, with siUnique 1, and PROVIDERKEY on Provider
            // (siColId 3), with siUnique 0. PROVIDERKEY's lKeyLen of 13 again comes from
            // Provider's lMaxLen 11 plus two.
            PROVSIGH_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PROVSIGH", siIdxId = 1, szName = "PROVSIGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PROVSIGH", siIdxId = 2, szName = "PROVSIGH_PROVIDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 3 }}
            };
            // siNumIdx 2 must match the index list, and siPrimaryIdx 0 points at its first entry.
            // lRecSize 549 is 547 plus two.
            PROVSIGH_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PROVSIGH", siNumCol = 7, lRecSize = 549, lBufSize = 578, pColumn = PROVSIGH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROVSIGH_idx };
        }
    }
    /// <summary>
    /// Largest layout here: seventeen columns and four indexes, with the primary index not first in
    /// the list.
    /// </summary>
    public class PTALERT {
        public List<dbCheckShared.stHdrOO4Ocol> PTALERT_col {get;set;}
        public List<dbCheckShared.stHdrOO4Oindex> PTALERT_idx {get;set;}
        public dbCheckShared.stHdrOO4Otbl PTALERT_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PTALERT_tab;
        }
        public PTALERT() {
        // Note and Reaction take most of the record. Note runs from 318 to 4319 with lMaxLen 4001
        // (lPrec 4000 plus one), and Reaction runs from 4321 to 5322, so every column after them
        // starts above 5300.
        PTALERT_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 308, lEndPos = 316, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 318, lEndPos = 4319, lMaxLen = 4001},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4321, lEndPos = 5322, lMaxLen = 1001},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5324, lEndPos = 5332, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 5334, lEndPos = 5342, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 12, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5344, lEndPos = 5352, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5354, lEndPos = 5362, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 14, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 15, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5374, lEndPos = 5407, lMaxLen = 33},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 16, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5409, lEndPos = 5421, lMaxLen = 12},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 17, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5423, lEndPos = 5442, lMaxLen = 19}
            };
            // Each lKeyLen is the sum of lMaxLen plus two over its key columns. DATEKEY covers
            // Patient, AddDateTime and Deleted, three columns of 8, giving 30, and MEDALERTKEY's
            // four columns of 8 give 40. RCOPIAKEY covers Patient and AlertType (10 each) plus
            // RcopiaID (33 plus two, or 35), giving 55. Key column order follows siColIdxId, not
            // siColId order.
            PTALERT_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERT", siIdxId = 1, szName = "PTALERT_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 12, 10 }},
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERT", siIdxId = 2, szName = "PTALERT_MEDALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 2, 10, 3, 4 }},
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERT", siIdxId = 3, szName = "PTALERT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERT", siIdxId = 4, szName = "PTALERT_RCOPIAKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 55, siColIdxId = new short[] { 2, 3, 15 }}
            };
            // PTALERT_PRIMARY is the third entry, so the zero-based siPrimaryIdx is 2 even though
            // its siIdxId is 3; reordering the index list means updating this value. lRecSize 5444
            // is SNOCode's lEndPos, 5442, plus two.
            PTALERT_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PTALERT", siNumCol = 17, lRecSize = 5444, lBufSize = 5510, pColumn = PTALERT_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PTALERT_idx };
        }
    }
    /// <summary>
    /// PTALERT's columns behind one added leading column of lMaxLen 8, which shifts every later
    /// position by 10.
    /// </summary>
    public class PTALERTH {
        public List<dbCheckShared.stHdrOO4Ocol> PTALERTH_col {get;set;}
        public List<dbCheckShared.stHdrOO4Oindex> PTALERTH_idx {get;set;}
        public dbCheckShared.stHdrOO4Otbl PTALERTH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return PTALERTH_tab;
        }
        public PTALERTH() {
        // Example of the shift: PtAlert sits at 10 here against 0 in PTALERT, and SNOCode ends at
        // 5452 against 5442.
        PTALERTH_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "PtAlertH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 318, lEndPos = 326, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 328, lEndPos = 4329, lMaxLen = 4001},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4331, lEndPos = 5332, lMaxLen = 1001},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5334, lEndPos = 5342, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 5344, lEndPos = 5352, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 13, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5354, lEndPos = 5362, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 15, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5374, lEndPos = 5382, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 16, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5384, lEndPos = 5417, lMaxLen = 33},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 17, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5419, lEndPos = 5431, lMaxLen = 12},
                new dbCheckShared.stHdrOO4Ocol(){siColId = 18, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5433, lEndPos = 5452, lMaxLen = 19}
            };
            // The second index keys PtAlert (siColId 2) and then Audit (siColId 14), two columns
            // of 8, so lKeyLen is 20.
            PTALERTH_idx = new List<dbCheckShared.stHdrOO4Oindex>(){
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERTH", siIdxId = 1, szName = "PTALERTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                new dbCheckShared.stHdrOO4Oindex(){szTableName = "PTALERTH", siIdxId = 2, szName = "PTALERTH_PTALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 14 }}
            };
            // lRecSize 5454 is 5452 plus two, ten above PTALERT's 5444, and siNumCol 18 must match
            // the eighteen column entries.
            PTALERTH_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "PTALERTH", siNumCol = 18, lRecSize = 5454, lBufSize = 5526, pColumn = PTALERTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTALERTH_idx };
        }
    }
}
