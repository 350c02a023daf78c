/*
 * Builds fixed, in-memory definitions of seven tables, one class per table. Each constructor first
 * fills a column list, then an index list, and last a stHdrOO4Otbl whose pColumn and pIndex point
 * at those same two list objects, so the table object must be built after both lists exist.
 * GetTableDefn hands out that table object. Nothing is read from a database: every size, offset
 * and count is a literal, and these must be kept consistent with each other by hand.
 */
using System;

namespace DbUpgradeUtils.dbCheck711
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Definition of the PTGENDER table: eight columns keyed by Patient alone through a single
    /// unique primary index.
    /// </summary>
    public class PTGENDER
    {
        /// <summary>
        /// Column list in siColId order. The table object below shares this same list instance, so
        /// editing its entries changes what GetTableDefn reports, while assigning a new list to
        /// this property leaves the table object on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }
        public stHdrOO4Otbl PTGENDER_tab { get; set; }
        /// <summary>
        /// Returns the object built in the constructor, not a copy, so a caller that changes it
        /// changes this instance's definition; it is null only if PTGENDER_tab has been set to
        /// null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDER_tab;
        }
        public PTGENDER()
        {
            // Each column occupies lMaxLen bytes from lBegPos, with lEndPos = lBegPos + lMaxLen,
            // and the next column starts 2 bytes after that. For example, Patient spans 0–8, so
            // PtSexOrient starts at 10; PtSOther (lPrec 255, so lMaxLen 256) spans 20–276, and
            // PtSDeclined starts at 278. Type 2 columns take 8 bytes whether lPrec is 5 or 10, and
            // type 1 columns take lPrec + 1. Inserting or widening a column means shifting every
            // later lBegPos and lEndPos, and lRecSize as well.
            PTGENDER_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values, not list positions, so {1} means Patient.
            // siFldsInKey is the number of entries in that array, and lKeyLen is 10 per key column
            // in every index in this file.
            PTGENDER_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    // szTableName is repeated on each index and is not linked to
                    // PTGENDER_tab.szTableName, so renaming the table means changing both.
                    szTableName = "PTGENDER",
                    siIdxId = 1,
                    szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {1}
                }
            };

            // siNumCol and siNumIdx restate the list counts (8 and 1) as literals rather than
            // reading Count. lRecSize 576 is the last column's lEndPos, 574, plus the 2-byte gap.
            // lBufSize is a separate literal that does not follow from the columns. siPrimaryIdx
            // is the zero-based position of the primary index in pIndex, here 0 for the only
            // entry.
            PTGENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDER",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 602,
                pColumn = PTGENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTGENDER_idx
            };
        }

    }
    /// <summary>
    /// Same columns as PTGENDER, each shifted 10 bytes later behind a new leading PtGendrH column
    /// that becomes the primary key. Patient moves to column 2 and gets its own non-unique index,
    /// so several rows can share one Patient value.
    /// </summary>
    public class PTGENDRH
    {
        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }
        public stHdrOO4Otbl PTGENDRH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }
        public PTGENDRH()
        {
            // The last column, Audit, ends at 584, which is why lRecSize below is 586.
            PTGENDRH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8 }
            };

            // The list is not primary-first: the non-unique Patient index is siIdxId 1 and the
            // primary is siIdxId 2, which is why the table sets siPrimaryIdx to 1.
            PTGENDRH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 1,
                    szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 2,
                    szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {1}
                }
            };

            // siPrimaryIdx 1 selects the second pIndex entry, PTGENDRH_PRIMARY. Reordering the
            // index list without changing this value would point it at the Patient index instead.
            PTGENDRH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDRH",
                siNumCol = 9,
                lRecSize = 586,
                lBufSize = 618,
                pColumn = PTGENDRH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGENDRH_idx
            };
        }
    }

    /// <summary>
    /// Ten columns keyed by its own PtGuaHis id, plus two composite non-unique indexes over
    /// RespPatient and Patient.
    /// </summary>
    public class PTGUAHIS
    {
        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }
        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAHIS_tab;
        }

        public PTGUAHIS()
        {
            // RespRelation is type 96 with lPrec 15 and a 16-byte slot (60–76), so Deleted starts
            // at 78. The last column, Inactive, ends at 106, which fixes lRecSize at 108.
            PTGUAHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "PtGuaHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 60, lEndPos = 76, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 }
            };

            // PATIENTKEY and RESPKEY cover the same two columns in opposite order, {3, 2} and {2,
            // 3}. The order in siColIdxId is the key order, so making the two arrays match would
            // turn them into duplicate entries. lKeyLen 20 is 10 for each of the two columns.
            PTGUAHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 1,
                    szName = "PTGUAHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new Int16[] {3, 2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 2,
                    szName = "PTGUAHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 3,
                    szName = "PTGUAHIS_RESPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new Int16[] {2, 3}
                }
            };

            // siNumIdx 3 must match the three entries above, and siPrimaryIdx 1 points at
            // PTGUAHIS_PRIMARY, the middle one.
            PTGUAHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAHIS",
                siNumCol = 10,
                lRecSize = 108,
                lBufSize = 154,
                pColumn = PTGUAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTGUAHIS_idx
            };
        }
    }

    /// <summary>
    /// Same guarantor columns as PTGUAHIS but without the leading PtGuaHis id, so every offset
    /// starts 10 bytes earlier. The unique primary key is the pair RespPatient, Patient.
    /// </summary>
    public class PTGUAR
    {
        public List<stHdrOO4Ocol> PTGUAR_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }
        public stHdrOO4Otbl PTGUAR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAR_tab;
        }
        public PTGUAR()
        {
            PTGUAR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }
            };

            // Here the primary index is composite: {1,2} is RespPatient then Patient, with lKeyLen
            // 20, so each RespPatient/Patient pair can appear only once. The single-column Patient
            // index at position 0 allows repeated Patient values.
            PTGUAR_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAR",
                    siIdxId = 1,
                    szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAR",
                    siIdxId = 2,
                    szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new Int16[] {1,2}
                }
            };

            // lRecSize 98 is Inactive's lEndPos, 96, plus 2. siPrimaryIdx 1 picks the second
            // pIndex entry.
            PTGUAR_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAR",
                siNumCol = 9,
                lRecSize = 98,
                lBufSize = 138,
                pColumn = PTGUAR_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGUAR_idx
            };
        }
    }

    /// <summary>
    /// History rows keyed uniquely by the Id and ItemId pair, with no secondary index.
    /// </summary>
    public class PTHIST
    {
        public List<stHdrOO4Ocol> PTHIST_col { get; set; }
        public List<stHdrOO4Oindex> PTHIST_idx { get; set; }
        public stHdrOO4Otbl PTHIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTHIST_tab;
        }
        public PTHIST()
        {
            // Date is type 12 with lPrec 1 but still takes an 8-byte slot (30–38), like the type 2
            // columns. SiteString, the last column, ends at 86, so lRecSize is 88.
            PTHIST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RecId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "SiteString", siType = 96, lPrec = 15, lBegPos = 70, lEndPos = 86, lMaxLen = 16 }
            };

            PTHIST_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTHIST",
                    siIdxId = 1,
                    szName = "PTHIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new Int16[] {1,2}
                }
            };

            PTHIST_tab = new stHdrOO4Otbl
            {
                szTableName = "PTHIST",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = PTHIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTHIST_idx
            };
        }
    }

    /// <summary>
    /// Two-column table holding one ReadableBarCode per PtImplnt value; the unique primary index on
    /// PtImplnt keeps a PtImplnt value from appearing twice.
    /// </summary>
    public class PTIMPADD
    {
        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
        public stHdrOO4Otbl PTIMPADD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }
        public PTIMPADD()
        {
            // ReadableBarCode has lPrec 1000 and therefore a 1001-byte slot, 10–1011, which gives
            // lRecSize 1013.
            PTIMPADD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 }
            };

            PTIMPADD_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPADD",
                    siIdxId = 1,
                    szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {1}
                }
            };

            // lBufSize 1014 is only 1 above lRecSize 1013, while the other tables in this file add
            // between 26 and 68. No per-column formula reproduces these literals, so change this
            // value only deliberately.
            PTIMPADD_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPADD",
                siNumCol = 2,
                lRecSize = 1013,
                lBufSize = 1014,
                pColumn = PTIMPADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTIMPADD_idx
            };
        }
    }

    /// <summary>
    /// The largest definition here has 18 columns. PtImplnH is the unique key, and a non-unique
    /// index on PtImplnt lets many rows share one PtImplnt value.
    /// </summary>
    public class PTIMPLNH
    {
        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNH_tab;
        }
        public PTIMPLNH()
        {
            // Two 1001-byte and five 256-byte type 1 columns make up most of the record. For
            // example, Comment spans 40–1041, so RawBarCode starts at 1043. RemovedDate, the last
            // column, ends at 3404 and sets lRecSize to 3406. Patient has no index in this table.
            PTIMPLNH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3138, lEndPos = 3394, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3396, lEndPos = 3404, lMaxLen = 8 }
            };

            // Unlike PTGENDRH, the primary index comes first in this list, so siPrimaryIdx below
            // is 0.
            PTIMPLNH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPLNH",
                    siIdxId = 1,
                    szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPLNH",
                    siIdxId = 2,
                    szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] {2}
                }
            };

            // siNumCol 18 and siNumIdx 2 are literals and must be updated by hand whenever the
            // lists above gain or lose entries.
            PTIMPLNH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNH",
                siNumCol = 18,
                lRecSize = 3406,
                lBufSize = 3474,
                pColumn = PTIMPLNH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTIMPLNH_idx
            };
        }
    }
}
