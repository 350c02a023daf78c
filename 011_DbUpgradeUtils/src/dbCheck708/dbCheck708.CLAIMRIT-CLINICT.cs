/*
 * Defines eight database tables, each as a class whose constructor builds a list of column
 * descriptors, a list of index descriptors that name key columns by siColId, and a table header
 * that holds both lists plus counts and sizes. GetTableDefn returns that header. Each instance
 * builds its own lists, and the classes share no state. In each constructor the columns and
 * indexes must be built before the header, because the header takes those properties as they stand
 * at that moment. Offsets, record sizes, key lengths and counts are literals, so they must be kept
 * in step with the column list by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Five-column table packed into a 49-byte record. Each column spans lMaxLen bytes from lBegPos
    /// to lEndPos, and the next column starts two bytes later: ClaimRit spans 0 to 8, so ClaimEOB
    /// starts at 10.
    /// </summary>
    public class CLAIMRIT
    {
        /// <summary>
        /// Column descriptors in siColId order. Index descriptors refer to columns by siColId,
        /// which counts from 1, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        /// <summary>
        /// Header for the whole table. Its pColumn and pIndex are set from the two properties above
        /// during construction. Assigning new lists to those properties later does not change what
        /// the header was given.
        /// </summary>
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }


        /// <summary>
        /// Returns the header built by the constructor, or whatever was last assigned to
        /// CLAIMRIT_tab, since the setter allows replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }

        public CLAIMRIT()
        {
            // Every siType 2 column in this file has lMaxLen 8, whatever its lPrec. Every siType
            // 96 column has lMaxLen equal to lPrec plus one, as RARemark shows with 6 and 7.
            CLAIMRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClaimRit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
            };
            // The index list starts empty and is filled by Add. The order of the Add calls
            // therefore fixes each index's position, which siPrimaryIdx depends on.
            CLAIMRIT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus two: ClaimRit is 8 bytes, giving 10.
            // siColIdxId { 1 } names ClaimRit by its siColId.
            CLAIMRIT_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLAIMRIT", siIdxId = 1, szName = "CLAIMRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            );
            // lRecSize is the last column's lEndPos plus two (47 + 2 = 49). siPrimaryIdx 0 is the
            // zero-based position of CLAIMRIT_PRIMARY in CLAIMRIT_idx, while that index's own
            // siIdxId is 1.
            CLAIMRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMRIT", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = CLAIMRIT_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLAIMRIT_idx
            };
        }

    }
    /// <summary>
    /// Six-column table keyed on its first column, Class. It follows the same layout rules as
    /// CLAIMRIT.
    /// </summary>
    public class CLASS
    {
        public List<stHdrOO4Ocol> CLASS_col { get; set; }
        public List<stHdrOO4Oindex> CLASS_idx { get; set; }
        public stHdrOO4Otbl CLASS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLASS_tab;
        }
        public CLASS()
        {
            // Name is 64 bytes wide (lPrec 63 plus one), so Rank starts at 18 + 64 + 2 = 84.
            // Widening any column means shifting every later lBegPos and lEndPos and the record
            // size.
            CLASS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64},
                new stHdrOO4Ocol {siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8}
            };
            CLASS_idx = new List<stHdrOO4Oindex>();
            // Key length 18 is Class's lMaxLen of 16 plus two.
            CLASS_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLASS", siIdxId = 1, szName = "CLASS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } }
            );
            // Record size 124 is Inactive's lEndPos of 122 plus two. siNumCol 6 must match the
            // number of entries in CLASS_col.
            CLASS_tab = new stHdrOO4Otbl
            {
                szTableName = "CLASS", siNumCol = 6, lRecSize = 124, lBufSize = 146, pColumn = CLASS_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLASS_idx
            };
        }

    }
    public class CLEVEL
    {
        public List<stHdrOO4Ocol> CLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
        public stHdrOO4Otbl CLEVEL_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLEVEL_tab;
        }
        public CLEVEL()
        {
            // CompLevel is 7 bytes (lPrec 6 plus one), so Description starts two bytes after
            // CompLevel's lEndPos, at 9.
            CLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 3, szName = "MinYear", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };
            CLEVEL_idx = new List<stHdrOO4Oindex>();
            // The key is the seven-byte CompLevel column, giving lKeyLen 7 + 2 = 9.
            CLEVEL_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLEVEL", siIdxId = 1, szName = "CLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            );
            // 52 is MinYear's lEndPos of 50 plus two.
            CLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "CLEVEL", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = CLEVEL_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLEVEL_idx
            };
        }

    }
    /// <summary>
    /// The only table in this file whose primary key spans two columns.
    /// </summary>
    public class CLINGIT
    {
        public List<stHdrOO4Ocol> CLINGIT_col { get; set; }
        public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
        public stHdrOO4Otbl CLINGIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGIT_tab;
        }
        public CLINGIT()
        {
            CLINGIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            CLINGIT_idx = new List<stHdrOO4Oindex>();
            // Composite key on ClinGrp then Clinic. siFldsInKey must equal the length of
            // siColIdxId. lKeyLen adds lMaxLen plus two for each key column: (8 + 2) + (8 + 2) =
            // 20.
            CLINGIT_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINGIT", siIdxId = 1, szName = "CLINGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
            );
            // lRecSize 20 equals lKeyLen here because every column is part of the key.
            CLINGIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINGIT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = CLINGIT_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLINGIT_idx
            };
        }

    }
    public class CLINGRP
    {
        public List<stHdrOO4Ocol> CLINGRP_col { get; set; }
        public List<stHdrOO4Oindex> CLINGRP_idx { get; set; }
        public stHdrOO4Otbl CLINGRP_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGRP_tab;
        }
        public CLINGRP()
        {
            // Description is the only siType 1 column in this file. Its lMaxLen of 31 is still
            // lPrec plus one, like the siType 96 columns.
            CLINGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31}
            };
            CLINGRP_idx = new List<stHdrOO4Oindex>();
            CLINGRP_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINGRP", siIdxId = 1, szName = "CLINGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            );
            // 43 is Description's lEndPos of 41 plus two.
            CLINGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINGRP", siNumCol = 2, lRecSize = 43, lBufSize = 46, pColumn = CLINGRP_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLINGRP_idx
            };
        }

    }
    /// <summary>
    /// The largest table here, with 19 columns and two indexes; its primary index is not the first
    /// one in the list.
    /// </summary>
    public class CLINIC
    {
        public List<stHdrOO4Ocol> CLINIC_col { get; set; }
        public List<stHdrOO4Oindex> CLINIC_idx { get; set; }
        public stHdrOO4Otbl CLINIC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINIC_tab;
        }
        public CLINIC()
        {
            // Provider and Import have lPrec 10 and take 11 bytes each. The siType 2 columns with
            // the same lPrec take only 8, so width depends on siType as well as lPrec.
            CLINIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 3, szName = "UseInstSch", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Selectable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "AutoCheckIn", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "CancelCharge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "FailCharge", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "UseApptProvider", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 113, lEndPos = 124, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 11, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 126, lEndPos = 133, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 12, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 13, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 144, lEndPos = 151, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 14, szName = "StartChkMethod", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15, szName = "Import", siType = 96, lPrec = 10, lBegPos = 163, lEndPos = 174, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 16, szName = "StartChkTxConsent", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 17, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 186, lEndPos = 193, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 18, szName = "RulesOffset", siType = 2, lPrec = 10, lBegPos = 195, lEndPos = 203, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 19, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8}
            };
            // Index order matters here. The secondary CLINIC_IMPORT is added first, so the primary
            // index ends up at position 1.
            CLINIC_idx = new List<stHdrOO4Oindex>();
            // Non-primary, non-unique index on Import, named by siColId 15. Its key length is
            // Import's 11 bytes plus two, which is 13.
            CLINIC_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINIC", siIdxId = 1, szName = "CLINIC_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 15 } }
            );
            // Primary index on Clinic, with siIdxId 2. Its list position, 1, is the value
            // siPrimaryIdx must hold.
            CLINIC_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINIC", siIdxId = 2, szName = "CLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            );
            // siNumIdx 2 matches the two Add calls. If another index is inserted ahead of
            // CLINIC_PRIMARY, siPrimaryIdx must move with it. lRecSize 215 is Inactive's lEndPos
            // of 213 plus two.
            CLINIC_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINIC", siNumCol = 19, lRecSize = 215, lBufSize = 290, pColumn = CLINIC_col, siNumIdx = 2,
                siPrimaryIdx = 1, pIndex = CLINIC_idx
            };
        }

    }
    public class CLINICAL
    {
        public List<stHdrOO4Ocol> CLINICAL_col { get; set; }
        public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }
        public stHdrOO4Otbl CLINICAL_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICAL_tab;
        }
        public CLINICAL()
        {
            // Both columns are siType 96, so each is lPrec plus one wide: 7 and 31 bytes.
            CLINICAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Clinical", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31}
            };
            CLINICAL_idx = new List<stHdrOO4Oindex>();
            // 9 is Clinical's 7 bytes plus two.
            CLINICAL_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINICAL", siIdxId = 1, szName = "CLINICAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            );
            // 42 is Description's lEndPos of 40 plus two.
            CLINICAL_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINICAL", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = CLINICAL_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = CLINICAL_idx
            };
        }

    }
    /// <summary>
    /// Sixteen-column table with a secondary index on Clinic. Like CLINIC, it adds the secondary
    /// index before the primary one.
    /// </summary>
    public class CLINICT
    {
        public List<stHdrOO4Ocol> CLINICT_col { get; set; }
        public List<stHdrOO4Oindex> CLINICT_idx { get; set; }
        public stHdrOO4Otbl CLINICT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICT_tab;
        }
        public CLINICT()
        {
            // StartDate and EndDate are the only siType 12 columns here. They have lPrec 1 yet
            // take eight bytes, the same as the siType 2 columns.
            CLINICT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 4, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 13, szName = "Import", siType = 96, lPrec = 10, lBegPos = 143, lEndPos = 154, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 14, szName = "Period", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 16, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 176, lEndPos = 184, lMaxLen = 8}
            };
            CLINICT_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on the Clinic column, named by siColId 2. Its lKeyLen 10 is that
            // column's 8 bytes plus two.
            CLINICT_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINICT", siIdxId = 1, szName = "CLINICT_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
            );
            // Primary index on ClinicTime, added second. Its lKeyLen 10 is ClinicTime's 8 bytes
            // plus two.
            CLINICT_idx.Add(new stHdrOO4Oindex
            { szTableName = "CLINICT", siIdxId = 2, szName = "CLINICT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            );
            // siPrimaryIdx 1 points at CLINICT_PRIMARY, the second entry in CLINICT_idx. lRecSize
            // 186 is EndDate's lEndPos of 184 plus two, and siNumCol 16 must track the length of
            // CLINICT_col.
            CLINICT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINICT", siNumCol = 16, lRecSize = 186, lBufSize = 266, pColumn = CLINICT_col, siNumIdx = 2,
                siPrimaryIdx = 1, pIndex = CLINICT_idx
            };
        }

    }
}
