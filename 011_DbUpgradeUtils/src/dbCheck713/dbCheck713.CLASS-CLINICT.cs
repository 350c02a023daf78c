/*
 * Describes the layout of seven tables (CLASS, CLEVEL, CLINGIT, CLINGRP, CLINIC, CLINICAL and
 * CLINICT) as fixed literal data. Each class builds three things in its constructor: a list of
 * column descriptors, a list of index descriptors, and a table header that takes both lists. A
 * caller constructs one of the classes and reads the header through GetTableDefn. The column
 * offsets, record sizes and key lengths follow one arithmetic pattern in every table. Adding or
 * widening a column therefore means recomputing every position after it and the totals in the
 * header.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

// NO elements specified for table CLASS in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Holds the descriptors for table CLASS: six columns and one primary index on the first
    /// column.
    /// </summary>
    public class CLASS
    {
        /// <summary>
        /// Columns are in siColId order starting at 1. Each column spans lBegPos to lEndPos, where
        /// lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes later. For
        /// example, Class spans 0 to 16, so Name starts at 18.
        /// </summary>
        public List<stHdrOO4Ocol> CLASS_col { get; set; }
        /// <summary>
        /// siColIdxId entries are siColId values, not zero-based list positions, so { 1 } selects
        /// the Class column.
        /// </summary>
        public List<stHdrOO4Oindex> CLASS_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn; the constructor fills it last, from the two lists
        /// above.
        /// </summary>
        public stHdrOO4Otbl CLASS_tab { get; set; }
        /// <summary>
        /// Returns whatever CLASS_tab holds at the time of the call, so assigning the public setter
        /// changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return CLASS_tab; }
        /// <summary>
        /// Each new instance builds its own lists, so changing one instance's descriptors does not
        /// affect another instance.
        /// </summary>
        public CLASS()
        {
            // For siType 96 columns lMaxLen is lPrec plus one (Class: 15 gives 16; Name: 63 gives
            // 64). siType 2 columns take lMaxLen 8 whatever their lPrec.
            CLASS_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64 },
              new stHdrOO4Ocol() { siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8 }
            };
            // lKeyLen is the key column's lMaxLen plus the two-byte gap: 16 + 2 = 18.
            CLASS_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLASS", siIdxId = 1, szName = "CLASS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } }
            };
            // This must run after both lists are assigned, because the auto-properties start as
            // null and pColumn and pIndex would otherwise receive null. lRecSize is the last
            // column's lEndPos plus two (122 + 2 = 124). siNumCol and siNumIdx equal the list
            // counts, and siPrimaryIdx 0 is the zero-based position of the primary index in
            // CLASS_idx.
            CLASS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLASS",
                siNumCol = 6,
                lRecSize = 124,
                lBufSize = 146,
                pColumn = CLASS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLASS_idx
            };
        }
    }
}

// NO elements specified for table CLEVEL in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Same shape as CLASS for table CLEVEL: three columns, with the primary key on CompLevel.
    /// </summary>
    public class CLEVEL
    {
        public List<stHdrOO4Ocol> CLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
        public stHdrOO4Otbl CLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLEVEL_tab; }
        public CLEVEL()
        {
            // CompLevel's lPrec of 6 gives lMaxLen 7, so it spans 0 to 7. Description therefore
            // starts at 9 and ends at 9 + 31 = 40, and MinYear follows at 42.
            CLEVEL_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
              new stHdrOO4Ocol() { siColId = 3, szName = "MinYear", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            // Key length 9 is CompLevel's 7 bytes plus the two-byte gap.
            CLEVEL_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLEVEL", siIdxId = 1, szName = "CLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // Record size 52 is MinYear's lEndPos of 50 plus two.
            CLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLEVEL",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLEVEL_idx
            };
        }
    }
}

// NO elements specified for table CLINGIT in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Table CLINGIT has only the two columns that together form its key.
    /// </summary>
    public class CLINGIT
    {
        public List<stHdrOO4Ocol> CLINGIT_col { get; set; }
        public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
        public stHdrOO4Otbl CLINGIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINGIT_tab; }
        public CLINGIT()
        {
            // Both columns are siType 2 and eight bytes wide, spanning 0 to 8 and 10 to 18.
            CLINGIT_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };
            // This is a composite key: siFldsInKey is 2 and siColIdxId lists both columns in key
            // order. lKeyLen 20 adds 8 + 2 for each of them.
            CLINGIT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLINGIT", siIdxId = 1, szName = "CLINGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2} }
            };
            // lRecSize 20 equals the key length here because every column is part of the key.
            CLINGIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLINGIT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CLINGIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINGIT_idx
            };
        }
    }
}

// NO elements specified for table CLINGRP in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    public class CLINGRP
    {
        public List<stHdrOO4Ocol> CLINGRP_col { get; set; }
        public List<stHdrOO4Oindex> CLINGRP_idx { get; set; }
        public stHdrOO4Otbl CLINGRP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINGRP_tab; }
        public CLINGRP()
        {
            // Description uses siType 1 rather than 96, yet its lMaxLen is still one more than
            // lPrec (30 to 31).
            CLINGRP_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            };
            // The key is on ClinGrp: 8 + 2 = 10.
            CLINGRP_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLINGRP", siIdxId = 1, szName = "CLINGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 43 is Description's lEndPos of 41 plus two.
            CLINGRP_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLINGRP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = CLINGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINGRP_idx
            };
        }
    }
}

// NO elements specified for table CLINIC in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Table CLINIC has nineteen columns and two indexes, with the primary index listed second.
    /// </summary>
    public class CLINIC
    {
        public List<stHdrOO4Ocol> CLINIC_col { get; set; }
        public List<stHdrOO4Oindex> CLINIC_idx { get; set; }
        public stHdrOO4Otbl CLINIC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINIC_tab; }
        public CLINIC()
        {
            // Widths are 8 for siType 2 columns and lPrec + 1 for siType 96 columns, so each
            // lBegPos depends on every column before it. For example, Provider spans 113 to 124
            // with lMaxLen 11, so Discipline starts at 126. Inserting a column here shifts all
            // later positions and lRecSize.
            CLINIC_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
              new stHdrOO4Ocol() { siColId = 3, szName = "UseInstSch", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 4, szName = "Selectable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 5, szName = "AutoCheckIn", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 6, szName = "CancelCharge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 7, szName = "FailCharge", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 8, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 9, szName = "UseApptProvider", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 113, lEndPos = 124, lMaxLen = 11 },
              new stHdrOO4Ocol() { siColId = 11, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 126, lEndPos = 133, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 12, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 13, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 144, lEndPos = 151, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 14, szName = "StartChkMethod", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 15, szName = "Import", siType = 96, lPrec = 10, lBegPos = 163, lEndPos = 174, lMaxLen = 11 },
              new stHdrOO4Ocol() { siColId = 16, szName = "StartChkTxConsent", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 17, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 186, lEndPos = 193, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 18, szName = "RulesOffset", siType = 2, lPrec = 10, lBegPos = 195, lEndPos = 203, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 19, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8 }
            };
            // The non-unique CLINIC_IMPORT index comes first and keys on siColId 15, Import, whose
            // 11 bytes plus the gap give lKeyLen 13. The primary index on Clinic comes second,
            // with lKeyLen 10.
            CLINIC_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLINIC", siIdxId = 1, szName = "CLINIC_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 15 } },
              new stHdrOO4Oindex() { szTableName = "CLINIC", siIdxId = 2, szName = "CLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siPrimaryIdx is 1 because it is the zero-based position of CLINIC_PRIMARY in
            // CLINIC_idx, even though that index's siIdxId is 2. Reordering the list means
            // changing this value too. lRecSize 215 is Inactive's lEndPos of 213 plus two.
            CLINIC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLINIC",
                siNumCol = 19,
                lRecSize = 215,
                lBufSize = 290,
                pColumn = CLINIC_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINIC_idx
            };
        }
    }
}

// NO elements specified for table CLINICAL in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Table CLINICAL holds a six-character code, used as the primary key, and a description.
    /// </summary>
    public class CLINICAL
    {
        public List<stHdrOO4Ocol> CLINICAL_col { get; set; }
        public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }
        public stHdrOO4Otbl CLINICAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINICAL_tab; }
        public CLINICAL()
        {
            // Clinical spans 0 to 7 and Description 9 to 40, with the same two-byte gap as the
            // other tables.
            CLINICAL_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "Clinical", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };
            CLINICAL_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLINICAL", siIdxId = 1, szName = "CLINICAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 42 is Description's lEndPos of 40 plus two; the only index sits at position
            // 0.
            CLINICAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLINICAL",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = CLINICAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINICAL_idx
            };
        }
    }
}

// NO elements specified for table CLINICT in __TABLRELN

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Table CLINICT has sixteen columns, a non-unique index on Clinic and a primary index on
    /// ClinicTime.
    /// </summary>
    public class CLINICT
    {
        public List<stHdrOO4Ocol> CLINICT_col { get; set; }
        public List<stHdrOO4Oindex> CLINICT_idx { get; set; }
        public stHdrOO4Otbl CLINICT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLINICT_tab; }
        public CLINICT()
        {
            // StartDate and EndDate use siType 12 with lPrec 1 and lMaxLen 8. The other widths
            // follow the same rules as elsewhere: Import has lPrec 10, so it takes 11 bytes from
            // 143 to 154, and Period begins at 156.
            CLINICT_col = new List<stHdrOO4Ocol> {
              new stHdrOO4Ocol() { siColId = 1, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
              new stHdrOO4Ocol() { siColId = 4, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 5, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 13, szName = "Import", siType = 96, lPrec = 10, lBegPos = 143, lEndPos = 154, lMaxLen = 11 },
              new stHdrOO4Ocol() { siColId = 14, szName = "Period", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 15, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
              new stHdrOO4Ocol() { siColId = 16, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }
            };
            // CLINICT_CLINIC keys on siColId 2, Clinic, rather than the first column. Its lKeyLen
            // of 10 is Clinic's 8 bytes plus two, the same as the primary key on ClinicTime.
            CLINICT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex() { szTableName = "CLINICT", siIdxId = 1, szName = "CLINICT_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
              new stHdrOO4Oindex() { szTableName = "CLINICT", siIdxId = 2, szName = "CLINICT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // As in CLINIC, siPrimaryIdx 1 points at the second list entry. lRecSize 186 is
            // EndDate's lEndPos of 184 plus two.
            CLINICT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLINICT",
                siNumCol = 16,
                lRecSize = 186,
                lBufSize = 266,
                pColumn = CLINICT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINICT_idx
            };
        }
    }
}
