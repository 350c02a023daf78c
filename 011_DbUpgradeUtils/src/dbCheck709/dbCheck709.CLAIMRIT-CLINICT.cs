/*
 * Builds fixed schema descriptions for eight tables, one class per table, each holding column
 * descriptors, index descriptors and a table header that ties the two lists together. Nothing is
 * read or written here: every constructor fills its three properties from literals, and
 * GetTableDefn hands back the header. Each header refers to the same List objects that its class
 * exposes as properties. The constructor therefore has to fill those lists before it creates the
 * header. Column offsets, record sizes and key lengths follow fixed arithmetic from the column
 * widths, so a changed width means recomputing every later offset and total.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    /// <summary>
    /// Describes a five-column table whose record layout and single-column primary key are worked
    /// out in the constructor below. The other seven classes follow this same pattern.
    /// </summary>
    public class CLAIMRIT {
        
        /// <summary>
        /// Columns in record order. The 1-based siColId of each entry is the number that index
        /// descriptors list in siColIdxId.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        /// <summary>
        /// Index descriptors. An entry's position in this list, not its siIdxId, is what the
        /// header's siPrimaryIdx counts.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        /// <summary>
        /// Holds references to CLAIMRIT_col and CLAIMRIT_idx as they were at construction.
        /// Assigning new lists through the public setters later leaves pColumn and pIndex pointing
        /// at the old ones.
        /// </summary>
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }
        /// <summary>
        /// Returns whatever CLAIMRIT_tab currently holds. After the constructor this is the header
        /// built there, unless a caller has since replaced it through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return CLAIMRIT_tab; }

        /// <summary>
        /// The column and index lists are built before the header because the header stores
        /// whatever those properties hold at that moment. Building the header first would capture
        /// null for pColumn and pIndex.
        /// </summary>
        public CLAIMRIT() {
            
            //----------- Table 1ClaimRit Begin -----------//
            CLAIMRIT_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next one
                    // starts two positions later. Traced: ClaimRit 0–8, ClaimEOB 10–18, Treatment
                    // 20–28, RARemark 30–37 (width 7), Audit 39–47. The record size of 49 below is
                    // the last lEndPos plus that same gap of 2.
                    siColId = 1,
                    szName = "ClaimRit",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "ClaimEOB",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Treatment",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "RARemark",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Audit",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8}};

            // For every index in this document, lKeyLen is the sum of lMaxLen + 2 over the key's
            // columns. Here that is the single ClaimRit column: 8 + 2 = 10.
            CLAIMRIT_idx = new List<stHdrOO4Oindex>();
                CLAIMRIT_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLAIMRIT",
                    siIdxId = 1,
                    szName = "CLAIMRIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol (5) and siNumIdx (1) are literals that have to match the list counts by
            // hand. siPrimaryIdx 0 is the zero-based position of CLAIMRIT_PRIMARY in pIndex.
            CLAIMRIT_tab = new stHdrOO4Otbl() {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx};
        }
    }
    
    /// <summary>
    /// A six-column table keyed on a string column. For the string columns, lMaxLen is lPrec + 1:
    /// Class 15 → 16, Name 63 → 64.
    /// </summary>
    public class CLASS {
        
        /// <summary>
        /// Same role as in the other classes: column descriptors in record order, referenced by
        /// siColId.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CLASS_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLASS_idx { get; set; }
        public stHdrOO4Otbl CLASS_tab { get; set; }
        /// <summary>
        /// Returns the header assigned in the constructor, or whatever has replaced it through the
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return CLASS_tab; }

        public CLASS() {
            
            //----------- Table 2Class Begin -----------//
            CLASS_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Layout traced with the 2-position gap: Class 0–16, Name 18–82, Rank 84–92,
                    // Module 94–102, BkgColor 104–112, Inactive 114–122. That gives lRecSize 122 +
                    // 2 = 124. Widening Name shifts every later lBegPos/lEndPos and the record
                    // size.
                    siColId = 1,
                    szName = "Class",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Name",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 63,
                    lBegPos = 18,
                    lEndPos = 82,
                    lMaxLen = 64},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Rank",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Module",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "BkgColor",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Inactive",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8}};

            CLASS_idx = new List<stHdrOO4Oindex>();
                // The key is column 1 (Class, lMaxLen 16), so lKeyLen is 16 + 2 = 18.
                CLASS_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLASS",
                    siIdxId = 1,
                    szName = "CLASS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 18,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 6 matches the six descriptors above. With only one index, siPrimaryIdx is
            // 0.
            CLASS_tab = new stHdrOO4Otbl() {
                szTableName = "CLASS",
                siNumCol = 6,
                lRecSize = 124,
                lBufSize = 146,
                pColumn = CLASS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLASS_idx};
        }
    }
    
    /// <summary>
    /// A three-column table keyed on a short string column.
    /// </summary>
    public class CLEVEL {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLEVEL_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
        public stHdrOO4Otbl CLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLEVEL_tab; }

        /// <summary>
        /// Fills the columns, then the index, then the header that refers to both, in that order.
        /// </summary>
        public CLEVEL() {
            
            //----------- Table 3CompLevel Begin -----------//
            CLEVEL_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // CompLevel takes 0–7 (lPrec 6 + 1), Description 9–40 (30 + 1), MinYear 42–50.
                    // The record size of 52 is 50 + 2.
                    siColId = 1,
                    szName = "CompLevel",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "MinYear",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8}};

            CLEVEL_idx = new List<stHdrOO4Oindex>();
                // Key on CompLevel: lMaxLen 7 + 2 gives lKeyLen 9.
                CLEVEL_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLEVEL",
                    siIdxId = 1,
                    szName = "CLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 3 and siNumIdx 1 are literals kept in step with the lists by hand.
            CLEVEL_tab = new stHdrOO4Otbl() {
                szTableName = "CLEVEL",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLEVEL_idx};
        }
    }
    
    /// <summary>
    /// A two-column table whose primary key covers both columns, so a row is identified only by the
    /// pair.
    /// </summary>
    public class CLINGIT {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLINGIT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
        public stHdrOO4Otbl CLINGIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINGIT_tab; }

        public CLINGIT() {
            
            //----------- Table 4ClinGrp Begin -----------//
            CLINGIT_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Two numeric columns at 0–8 and 10–18, giving a record size of 18 + 2 = 20.
                    siColId = 1,
                    szName = "ClinGrp",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Clinic",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8}};

            CLINGIT_idx = new List<stHdrOO4Oindex>();
                // Composite key in siColIdxId order, ClinGrp then Clinic. siFldsInKey (2) matches
                // the array length. lKeyLen is (8 + 2) + (8 + 2) = 20. Adding a key column means
                // updating all three values together.
                CLINGIT_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINGIT",
                    siIdxId = 1,
                    szName = "CLINGIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {
                            1,
                            2}});

            // lRecSize 20 follows from the last column ending at 18. siPrimaryIdx 0 points at the
            // only index.
            CLINGIT_tab = new stHdrOO4Otbl() {
                szTableName = "CLINGIT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CLINGIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINGIT_idx};
        }
    }
    
    /// <summary>
    /// A two-column table with a numeric key and a description column.
    /// </summary>
    public class CLINGRP {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLINGRP_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLINGRP_idx { get; set; }
        public stHdrOO4Otbl CLINGRP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINGRP_tab; }

        public CLINGRP() {
            
            //----------- Table 5Clinic Groups Begin -----------//
            CLINGRP_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // ClinGrp occupies 0–8 and Description 10–41. The record size is 41 + 2 = 43.
                    siColId = 1,
                    szName = "ClinGrp",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = ((short)(1)),	// otCHARZ
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31}};

            CLINGRP_idx = new List<stHdrOO4Oindex>();
                // Key on ClinGrp: 8 + 2 = 10.
                CLINGRP_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINGRP",
                    siIdxId = 1,
                    szName = "CLINGRP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 2 and siNumIdx 1 match the lists. siPrimaryIdx 0 is the sole index.
            CLINGRP_tab = new stHdrOO4Otbl() {
                szTableName = "CLINGRP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = CLINGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINGRP_idx};
        }
    }
    
    /// <summary>
    /// The widest table here: nineteen columns mixing numeric and string fields, plus a secondary
    /// index on a string column alongside the primary key.
    /// </summary>
    public class CLINIC {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLINIC_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLINIC_idx { get; set; }
        public stHdrOO4Otbl CLINIC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINIC_tab; }

        /// <summary>
        /// Every column after the first starts two positions past the previous lEndPos, so editing
        /// any width means recomputing all later offsets and lRecSize.
        /// </summary>
        public CLINIC() {
            
            //----------- Table 6Clinic Begin -----------//
            CLINIC_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Traced: Clinic 0–8, Description 10–41, eight numeric columns of width 8 from
                    // 43 to 111, Provider 113–124 (10 + 1), Discipline 126–133, Custom1 135–142,
                    // Custom2 144–151, StartChkMethod 153–161, Import 163–174, StartChkTxConsent
                    // 176–184, CustomLocation 186–193, RulesOffset 195–203, Inactive 205–213. The
                    // record size is 213 + 2 = 215.
                    siColId = 1,
                    szName = "Clinic",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "UseInstSch",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Selectable",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "AutoCheckIn",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "CancelCharge",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "FailCharge",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Practice",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "UseApptProvider",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Provider",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 10,
                    lBegPos = 113,
                    lEndPos = 124,
                    lMaxLen = 11},
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Discipline",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 126,
                    lEndPos = 133,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Custom1",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 135,
                    lEndPos = 142,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Custom2",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 144,
                    lEndPos = 151,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "StartChkMethod",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "Import",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 10,
                    lBegPos = 163,
                    lEndPos = 174,
                    lMaxLen = 11},
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "StartChkTxConsent",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "CustomLocation",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 186,
                    lEndPos = 193,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "RulesOffset",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 195,
                    lEndPos = 203,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "Inactive",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 205,
                    lEndPos = 213,
                    lMaxLen = 8}};

            // Two indexes are added here, the secondary one first. That order decides which
            // position the header's siPrimaryIdx names.
            CLINIC_idx = new List<stHdrOO4Oindex>();
                // Non-primary, non-unique index on siColId 15 (Import), which is position 14 in
                // CLINIC_col, since siColIdxId holds siColId values. lKeyLen is Import's lMaxLen
                // 11 + 2 = 13.
                CLINIC_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINIC",
                    siIdxId = 1,
                    szName = "CLINIC_IMPORT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] {
                            15}});
                // The primary key is added second, so its siIdxId is 2. lKeyLen is Clinic's 8 + 2
                // = 10.
                CLINIC_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINIC",
                    siIdxId = 2,
                    szName = "CLINIC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 19 and siNumIdx 2 match the lists. siPrimaryIdx 1 is the zero-based
            // position of CLINIC_PRIMARY in pIndex, one less than its siIdxId of 2.
            CLINIC_tab = new stHdrOO4Otbl() {
                szTableName = "CLINIC",
                siNumCol = 19,
                lRecSize = 215,
                lBufSize = 290,
                pColumn = CLINIC_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINIC_idx};
        }
    }
    
    /// <summary>
    /// A two-column table keyed on a short string column.
    /// </summary>
    public class CLINICAL {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLINICAL_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLINICAL_idx { get; set; }
        public stHdrOO4Otbl CLINICAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINICAL_tab; }

        public CLINICAL() {
            
            //----------- Table 7Clinical Begin -----------//
            CLINICAL_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Clinical takes 0–7 (6 + 1) and Description 9–40 (30 + 1). The record size is
                    // 40 + 2 = 42.
                    siColId = 1,
                    szName = "Clinical",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31}};

            CLINICAL_idx = new List<stHdrOO4Oindex>();
                // Key on Clinical: 7 + 2 = 9.
                CLINICAL_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINICAL",
                    siIdxId = 1,
                    szName = "CLINICAL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 2 and siNumIdx 1 are kept in step with the lists. siPrimaryIdx 0 is the
            // sole index.
            CLINICAL_tab = new stHdrOO4Otbl() {
                szTableName = "CLINICAL",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = CLINICAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINICAL_idx};
        }
    }
    
    /// <summary>
    /// A sixteen-column table with a non-unique index on its Clinic column and a primary key on its
    /// first column. Two of its columns use type 12, with lPrec 1 but the same width of 8 as the
    /// numeric columns.
    /// </summary>
    public class CLINICT {
        
        public System.Collections.Generic.List<stHdrOO4Ocol> CLINICT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CLINICT_idx { get; set; }
        public stHdrOO4Otbl CLINICT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINICT_tab; }

        /// <summary>
        /// As in CLINIC, the secondary index is added before the primary one, and the header's
        /// siPrimaryIdx depends on that order.
        /// </summary>
        public CLINICT() {
            
            //----------- Table 10Clinic Times Begin -----------//
            CLINICT_col = new System.Collections.Generic.List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Traced: ClinicTime 0–8, Clinic 10–18, Description 20–51, Start 53–61, End
                    // 63–71, Monday to Sunday 73–141 in steps of 10, Import 143–154 (10 + 1),
                    // Period 156–164, StartDate 166–174, EndDate 176–184. The record size is 184 +
                    // 2 = 186.
                    siColId = 1,
                    szName = "ClinicTime",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Clinic",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Description",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Start",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "End",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Monday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Tuesday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Wednesday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Thursday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Friday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Saturday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Sunday",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Import",
                    siType = ((short)(96)),	// otCSTRING
                    lPrec = 10,
                    lBegPos = 143,
                    lEndPos = 154,
                    lMaxLen = 11},
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "Period",
                    siType = ((short)(2)),	// otDOUBLE
                    lPrec = 5,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "StartDate",
                    siType = ((short)(12)),	// otREALDATE
                    lPrec = 1,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "EndDate",
                    siType = ((short)(12)),	// otREALDATE
                    lPrec = 1,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8}};

            CLINICT_idx = new List<stHdrOO4Oindex>();
                // Non-unique secondary index on siColId 2 (Clinic), so several rows can share a
                // Clinic value. lKeyLen is 8 + 2 = 10.
                CLINICT_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINICT",
                    siIdxId = 1,
                    szName = "CLINICT_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                            2}});
                // The primary key on ClinicTime is added second, giving siIdxId 2. lKeyLen is 8 +
                // 2 = 10.
                CLINICT_idx.Add(new stHdrOO4Oindex() {
                    szTableName = "CLINICT",
                    siIdxId = 2,
                    szName = "CLINICT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                            1}});

            // siNumCol 16 and siNumIdx 2 match the lists. siPrimaryIdx 1 is the zero-based list
            // position of CLINICT_PRIMARY, not its siIdxId.
            CLINICT_tab = new stHdrOO4Otbl() {
                szTableName = "CLINICT",
                siNumCol = 16,
                lRecSize = 186,
                lBufSize = 266,
                pColumn = CLINICT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINICT_idx};
        }
    }
}
