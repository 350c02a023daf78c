/*
 * Hard-coded schema descriptions for ten tables, each held in its own class. Each constructor
 * builds a column list, an index list and a table header. GetTableDefn returns that header. The
 * header's pColumn and pIndex point at the same list objects held in the class's _col and _idx
 * properties, so the three pieces describe one table together. Offsets, record sizes and key
 * lengths are written as literals that follow one layout rule throughout. Adding or resizing a
 * column therefore means recomputing every later offset, the header totals and any affected key
 * length by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Describes a three-column table whose primary key spans its first two columns.
    /// </summary>
    public class COVSITE
    {
        /// <summary>
        /// The table header built below holds this same list object. Adding or removing entries
        /// here changes what the header lists, but assigning a new list to this property afterwards
        /// leaves the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }
        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }
        public stHdrOO4Otbl COVSITE_tab { get; set; }

        /// <summary>
        /// Returns whatever the constructor stored, or whatever was later assigned through the
        /// public setter. It is null only if a caller set it so.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }

        public COVSITE()
        {
            // Type 2 columns take 8 bytes whatever their lPrec, and type 1 columns take lPrec + 1.
            // Each column begins two bytes after the previous one ends. CoverIt spans 0 to 8, Site
            // begins at 10 and ends at 10 + 4 = 14, and Audit begins at 16 and ends at 24.
            COVSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Site", siType = 1, lPrec = 3, lBegPos = 10, lEndPos = 14, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 16, lEndPos = 24, lMaxLen = 8 }
            };

            // siColIdxId lists siColId values, not list positions. lKeyLen adds lMaxLen + 2 for
            // each key column: (8 + 2) + (4 + 2) = 16. siFldsInKey is a literal that must match
            // the array length.
            COVSITE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "COVSITE", siIdxId = 1, szName = "CONVSITE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 16,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Built last because it captures the two lists already assigned above. lRecSize is the
            // last column's lEndPos plus two (24 + 2 = 26). siNumCol and siNumIdx are literals,
            // not counts taken from the lists. siPrimaryIdx is 0 while the index's own siIdxId is
            // 1.
            COVSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITE",
                siNumCol = 3,
                lRecSize = 26,
                lBufSize = 34,
                pColumn = COVSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITE_idx
            };
        }
    }


    /// <summary>
    /// Same shape as COVSITE with an extra leading column, keyed on that column alone.
    /// </summary>
    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }
        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }
        public stHdrOO4Otbl COVSITEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }

        public COVSITEH()
        {
            // Inserting the 8-byte column first pushes every later offset up by 10. Site now
            // starts at 20, Audit at 26 and ends at 34.
            COVSITEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CovSiteH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 1, lPrec = 3, lBegPos = 20, lEndPos = 24, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 26, lEndPos = 34, lMaxLen = 8 }
            };

            COVSITEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Single-column key on CovSiteH: 8 + 2 = 10.
                    szTableName = "COVSITEH", siIdxId = 1, szName = "COVSITEH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Record size 34 + 2 = 36, following the last column's end.
            COVSITEH_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITEH_idx
            };
        }
    }

    /// <summary>
    /// Four numeric columns, with the first three forming the key.
    /// </summary>
    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }
        public stHdrOO4Otbl CQACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        public CQACCESS()
        {
            // Access has lPrec 5 yet still takes 8 bytes, showing that type 2 width does not
            // depend on precision. Columns therefore start every 10 bytes: 0, 10, 20, 30.
            CQACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CustQry", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            CQACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Three 8-byte key columns give 3 × (8 + 2) = 30. Keeping lKeyLen, siFldsInKey
                    // and the array in step is up to whoever edits this.
                    szTableName = "CQACCESS", siIdxId = 1, szName = "CQACCESS_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            };

            // Last column ends at 38, so the record is 40 bytes.
            CQACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQACCESS_idx
            };
        }
    }

    /// <summary>
    /// Holds one very wide text column, which dominates the record size.
    /// </summary>
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {
            // String widths follow lPrec + 1. CQMId is 11 bytes, UID 101 bytes spanning 13 to 114,
            // and UIDDescription 4001 bytes spanning 116 to 4117.
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 2, szName = "UID", siType = 1, lPrec = 100, lBegPos = 13, lEndPos = 114, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 3, szName = "UIDDescription", siType = 1, lPrec = 4000, lBegPos = 116, lEndPos = 4117, lMaxLen = 4001 }
            };

            CQMDATAELEMENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key length (11 + 2) + (101 + 2) = 116 equals the begin offset of the third
                    // column, since the key covers the two columns before it.
                    szTableName = "CQMDATAELEMENT", siIdxId = 1, szName = "CQMDATAELEMENT_PK",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 116,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Record size 4117 + 2 = 4119.
            CQMDATAELEMENT_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }

    /// <summary>
    /// Mixes type 96, type 1 and type 2 columns in a six-column layout.
    /// </summary>
    public class CQMVALSET
    {
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }
        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }
        public stHdrOO4Otbl CQMVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMVALSET_tab;
        }

        public CQMVALSET()
        {
            // Type 96 columns are sized like type 1, at lPrec + 1. CQM is 4 bytes, and NeutralId
            // is 37 bytes spanning 299 to 336. Version at the end takes the fixed 8 bytes of type
            // 2.
            CQMVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQM", siType = 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 2, szName = "NQF", siType = 1, lPrec = 32, lBegPos = 6, lEndPos = 39, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 3, szName = "Title", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "NeutralId", siType = 96, lPrec = 36, lBegPos = 299, lEndPos = 336, lMaxLen = 37 },
                new stHdrOO4Ocol { siColId = 5, szName = "SpecificId", siType = 96, lPrec = 36, lBegPos = 338, lEndPos = 375, lMaxLen = 37 },
                new stHdrOO4Ocol { siColId = 6, szName = "Version", siType = 2, lPrec = 5, lBegPos = 377, lEndPos = 385, lMaxLen = 8 }
            };

            CQMVALSET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed on CQM alone: 4 + 2 = 6.
                    szTableName = "CQMVALSET", siIdxId = 1, szName = "CQMVALSET_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 6,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Record size 385 + 2 = 387.
            CQMVALSET_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }

    /// <summary>
    /// Eight 8-byte numeric columns with a three-column key that skips the middle of the row.
    /// </summary>
    public class CRACCESS
    {
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }
        public stHdrOO4Otbl CRACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }

        public CRACCESS()
        {
            // All columns are type 2, so column n begins at 10 × (n − 1). UserId, the eighth,
            // spans 70 to 78.
            CRACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "DisablePrint", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "DisableExport", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "DisableAttach", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
            };

            CRACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key columns need not be adjacent or in column order here, as they are 1, 2
                    // and 8. Each still adds 8 + 2, giving 30.
                    szTableName = "CRACCESS", siIdxId = 1, szName = "CRACCESS_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30,
                    siColIdxId = new short[] { 1, 2, 8 }
                }
            };

            // Record size 78 + 2 = 80. siNumCol must stay at the eight entries above.
            CRACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }

    /// <summary>
    /// A two-column table where the key covers every column.
    /// </summary>
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPROC_tab;
        }

        public CRPROC()
        {
            // Procedure is type 96 with lPrec 7, so it takes 7 + 1 = 8 bytes, the same width as
            // the type 2 column before it.
            CRPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            CRPROC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key length (8 + 2) + (8 + 2) = 20 equals lRecSize, because both columns are
                    // in the key.
                    szTableName = "CRPROC", siIdxId = 1, szName = "CRPROC_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Record size 18 + 2 = 20.
            CRPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };
        }
    }

    /// <summary>
    /// Two-column table keyed on both columns, with a one-character second column.
    /// </summary>
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            // ProvType has lPrec 1, so it is 2 bytes wide, spanning 10 to 12.
            CRPTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
            };

            CRPTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // (8 + 2) + (2 + 2) = 14, matching the whole record.
                    szTableName = "CRPTYPE", siIdxId = 1, szName = "CRPTYPE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Here lRecSize and lBufSize are both 14. The record size again is the last end, 12,
            // plus two.
            CRPTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPTYPE",
                siNumCol = 2,
                lRecSize = 14,
                lBufSize = 14,
                pColumn = CRPTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPTYPE_idx
            };
        }
    }

    /// <summary>
    /// Three numeric columns keyed on the first two.
    /// </summary>
    public class CTBLACC
    {
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public stHdrOO4Otbl CTBLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLACC_tab;
        }

        public CTBLACC()
        {
            // Same 10-byte spacing as the other all-numeric tables: 0, 10, 20.
            CTBLACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            CTBLACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Two 8-byte key columns: 2 × (8 + 2) = 20.
                    szTableName = "CTBLACC", siIdxId = 1, szName = "CTBLACC_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // Last column ends at 28, giving a 30-byte record.
            CTBLACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };
        }
    }

    /// <summary>
    /// Six mixed columns keyed on the first alone.
    /// </summary>
    public class CTBLFILE
    {
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // String and numeric widths alternate. SchemaName is 31 bytes spanning 10 to 41, so
            // FileType starts at 43. DisplayName spans 53 to 84, and DisplayPrefix is 11 bytes
            // spanning 86 to 97. Resizing any string here shifts every column after it.
            CTBLFILE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SchemaName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "FileType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "DisplayName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "DisplayPrefix", siType = 1, lPrec = 10, lBegPos = 86, lEndPos = 97, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
            };

            CTBLFILE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed on CTblFile alone: 8 + 2 = 10.
                    szTableName = "CTBLFILE", siIdxId = 1, szName = "CTBLFILE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Record size is Inactive's end plus two: 107 + 2 = 109.
            CTBLFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };
        }
    }

}
