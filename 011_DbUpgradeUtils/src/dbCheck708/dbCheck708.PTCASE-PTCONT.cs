/*
 * Describes, as hard-coded data, the expected column and index layout of five tables. Each class's
 * constructor builds a list of column descriptors, then a list of index descriptors, then a table
 * descriptor that points at both lists; GetTableDefn hands that table descriptor to callers. Each
 * column takes lMaxLen bytes from lBegPos to lEndPos, and the next column starts two bytes later,
 * so the record size is the last lEndPos plus two. Counts, offsets and sizes in the table
 * descriptor are literals and must be edited together with the lists they describe. No state is
 * shared between classes; each instance builds its own lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    //Structures filled manually
    public class PTCASE
    {
        /// <summary>
        /// Columns in siColId order. The table descriptor's pColumn refers to this same list
        /// object, so changes to the list after construction show through GetTableDefn. Assigning a
        /// new list to this property leaves pColumn on the old one.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTCASE_col { get; set; }
        /// <summary>
        /// Index descriptors name their key columns by one-based siColId in siColIdxId, not by
        /// position in the column list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTCASE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTCASE_tab { get; set; }

        /// <summary>
        /// Returns whatever PTCASE_tab holds when called, so a replacement assigned through the
        /// setter is what callers get. After construction alone it is not null.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTCASE_tab;
        }

        /// <summary>
        /// The order matters: columns, then indexes, then table. The table initializer reads
        /// PTCASE_col and PTCASE_idx, so building it first would store null for both.
        /// </summary>
        public PTCASE()
        {
            // Worked layout: Patient begins at 10 and spans lMaxLen 8 to 18, and CaseType begins
            // two bytes later at 20. For siType 1 and 96 columns, lMaxLen is lPrec plus one
            // (SiteName 30 to 31, ProdType 1 to 2). For siType 2 and 12 columns it is 8 whatever
            // lPrec is, as Deleted with lPrec 5 shows. Inserting or widening a column means
            // shifting every later lBegPos and lEndPos and updating lRecSize.
            PTCASE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "SiteName", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ExamDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "CompleteDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The patient key is listed first, so it gets siIdxId 1. In every class here siIdxId
            // is the one-based position in this list.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASE", siIdxId = 1, szName = "PTCASE_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // This index on PtCase is the only one with siPrimary and siUnique set. In every index
            // of this file lKeyLen is 10 per key field, so one field gives 10, even for a key
            // column with lPrec 5.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASE", siIdxId = 2, szName = "PTCASE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCASE_idx = idx;

            // siNumCol 11 and siNumIdx 2 repeat the list counts. lRecSize 126 is the last lEndPos
            // (124) plus two. siPrimaryIdx 1 is the zero-based position of PTCASE_PRIMARY in
            // pIndex, whose siIdxId is 2. lBufSize is a separate literal larger than lRecSize and
            // nothing here derives it.
            PTCASE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTCASE",
                siNumCol = 11,
                lRecSize = 126,
                lBufSize = 170,
                pColumn = PTCASE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTCASE_idx
            };
        }
    }

    /// <summary>
    /// Same columns as PTCASE with PtCaseH placed first, so each column that PTCASE also has sits
    /// 10 bytes later here.
    /// </summary>
    public class PTCASEH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTCASEH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTCASEH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTCASEH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEH_tab;
        }

        public PTCASEH()
        {
            // Worked shift: Audit spans 116 to 124 in PTCASE and 126 to 134 here, which gives
            // lRecSize 136 below.
            PTCASEH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtCaseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "SiteName", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 82, lEndPos = 84, lMaxLen = 2 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "ExamDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "CompleteDate", siType = 12, lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary index comes first in this table's list, so siIdxId is 1 while
            // siPrimaryIdx below is 0. The two numberings always differ by one.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASEH", siIdxId = 1, szName = "PTCASEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // A non-unique key on column 2, PtCase, listed second.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASEH", siIdxId = 2, szName = "PTCASEH_PTCASEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTCASEH_idx = idx;

            // siNumCol 12 and siNumIdx 2 match the lists. lRecSize 136 is 134 plus two.
            // siPrimaryIdx 0 selects PTCASEH_PRIMARY.
            PTCASEH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTCASEH",
                siNumCol = 12,
                lRecSize = 136,
                lBufSize = 186,
                pColumn = PTCASEH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTCASEH_idx
            };
        }
    }

    /// <summary>
    /// A four-column table whose primary key is composite rather than a single column.
    /// </summary>
    public class PTCASEJT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTCASEJT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTCASEJT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEJT_tab;
        }

        public PTCASEJT()
        {
            // All four columns are siType 2 of 8 bytes each, starting at 0, 10, 20 and 30. The
            // last ends at 38, so lRecSize is 40.
            PTCASEJT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "NeedAnesVitals", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // A composite primary key over PtCase, Type and Id, in that order. siFldsInKey 3 must
            // match the array length, and lKeyLen is 3 times 10, giving 30, even though Type has
            // lPrec 5.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASEJT", siIdxId = 1, szName = "PTCASEJT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            // A non-unique key over Type then Id, the trailing two fields of the primary key. Two
            // fields give lKeyLen 20.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCASEJT", siIdxId = 2, szName = "PTCASEJT_TYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            PTCASEJT_idx = idx;

            // siPrimaryIdx 0 points at PTCASEJT_PRIMARY, the first entry of pIndex.
            PTCASEJT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTCASEJT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTCASEJT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTCASEJT_idx
            };
        }
    }

    /// <summary>
    /// Same columns as PTCONT with ContactHis and HistoryType placed first, so each column that
    /// PTCONT also has sits 20 bytes later here.
    /// </summary>
    public class PTCONHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTCONHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTCONHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTCONHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTCONHIS_tab;
        }

        public PTCONHIS()
        {
            // Note has lPrec 4000 and lMaxLen 4001, spanning 80 to 4081. It takes most of the
            // record, and Deleted starts two bytes after it at 4083.
            PTCONHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ContactHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Contact", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Time", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 4093, lEndPos = 4100, lMaxLen = 7 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "ContactDate", siType = 12, lPrec = 1, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ContactTime", siType = 2, lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ContactUser", siType = 2, lPrec = 10, lBegPos = 4122, lEndPos = 4130, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Two non-unique single-column keys, on Contact (column 3) and Patient (column 4),
            // come before the primary index.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 1, szName = "PTCONHIS_CONTACTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 2, szName = "PTCONHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // The primary index is listed third, so siIdxId 3 corresponds to siPrimaryIdx 2 below.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 3, szName = "PTCONHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCONHIS_idx = idx;

            // siNumCol 14 and siNumIdx 3 match the lists. lRecSize 4132 is the last lEndPos (4130)
            // plus two. Adding an index means updating siNumIdx, and if it goes before the primary
            // index, siPrimaryIdx too.
            PTCONHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTCONHIS",
                siNumCol = 14,
                lRecSize = 4132,
                lBufSize = 4194,
                pColumn = PTCONHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PTCONHIS_idx
            };
        }
    }

    /// <summary>
    /// Table layout whose columns PTCONHIS repeats 20 bytes later.
    /// </summary>
    public class PTCONT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTCONT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTCONT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTCONT_tab { get; set; }

        /// <summary>
        /// Like the other classes, returns the descriptor held at call time.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTCONT_tab;
        }

        public PTCONT()
        {
            // Worked shift: Note spans 60 to 4061 here and 80 to 4081 in PTCONHIS. ContactUser
            // ends at 4110, so lRecSize is 4112.
            PTCONT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Contact", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 4073, lEndPos = 4080, lMaxLen = 7 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "ContactDate", siType = 12, lPrec = 1, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "ContactTime", siType = 2, lPrec = 10, lBegPos = 4092, lEndPos = 4100, lMaxLen = 8 },
    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "ContactUser", siType = 2, lPrec = 10, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // A non-unique key on Patient, column 2, listed first with siIdxId 1.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCONT", siIdxId = 1, szName = "PTCONT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // A unique primary key on Contact, column 1, at zero-based position 1 in the list.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTCONT", siIdxId = 2, szName = "PTCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCONT_idx = idx;

            // siNumCol 12 and siNumIdx 2 match the lists. siPrimaryIdx 1 selects PTCONT_PRIMARY.
            // lBufSize 4162 is a literal not computed from the columns.
            PTCONT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTCONT",
                siNumCol = 12,
                lRecSize = 4112,
                lBufSize = 4162,
                pColumn = PTCONT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTCONT_idx
            };
        }
    }
}
