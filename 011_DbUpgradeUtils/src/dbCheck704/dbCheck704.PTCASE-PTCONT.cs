/*
 * Builds fixed, in-memory schema descriptions for five tables: PTCASE, PTCASEH, PTCASEJT, PTCONHIS
 * and PTCONT. In each class the constructor fills a column list and an index list, then builds a
 * table record that points at both lists, and GetTableDefn hands that record back. The same layout
 * rules hold throughout: each column's lBegPos is the previous lEndPos plus 2, lEndPos minus
 * lBegPos equals lMaxLen, and lRecSize is the last lEndPos plus 2. Index entries name their key
 * columns by siColId, and siPrimaryIdx is the zero-based position of the primary entry in the
 * index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    /// <summary>
    /// Schema for PTCASE, with 11 columns and two indexes. The primary index is the second entry in
    /// the index list, not the first.
    /// </summary>
    public class PTCASE
    {
        /// <summary>
        /// Columns in record order, with siColId running 1 to 11 without gaps. The index entries
        /// refer to these ids, so renumbering a column means updating every siColIdxId that names
        /// it.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
        /// <summary>
        /// Assembled last in the constructor and left unchanged afterwards. If a caller replaces
        /// the column or index property through its public setter, this record still points at the
        /// list the constructor assigned.
        /// </summary>
        public stHdrOO4Otbl PTCASE_tab { get; set; }
        /// <summary>
        /// Returns the record the constructor built, with no recomputation. If a caller edits the
        /// shared column list, siNumCol and lRecSize in the returned record are not adjusted.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASE_tab;
        }

        /// <summary>
        /// The lists must be created before the table record, because its initializer reads
        /// PTCASE_col and PTCASE_idx. Reversing the order would leave pColumn and pIndex null.
        /// </summary>
        public PTCASE()
        {

            // Worked offsets: Patient ends at 18, so CaseType starts at 20. With lMaxLen 7 it ends
            // at 27, and ProdType's predecessor chain continues from 29. Type 2 columns take
            // lMaxLen 8 whether lPrec is 10 or 5. Type 1 and type 96 columns take lPrec plus 1,
            // e.g. SiteName 30 gives 31 and ProdType 1 gives 2.
            PTCASE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "PtCase", siType = 2,  lPrec = 10, lBegPos =      0, lEndPos =   8, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2,  lPrec = 10, lBegPos =     10, lEndPos =  18, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 3, szName = "CaseType", siType = 96,  lPrec = 6, lBegPos =     20, lEndPos =  27, lMaxLen =           7},
                new stHdrOO4Ocol() {siColId = 4, szName = "CreationDate", siType = 12,  lPrec = 1, lBegPos =     29, lEndPos =  37, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 5, szName = "SiteName", siType = 1,  lPrec = 30, lBegPos =     39, lEndPos =  70, lMaxLen =          31},
                new stHdrOO4Ocol() {siColId = 6, szName = "ProdType", siType = 96,  lPrec = 1, lBegPos =     72, lEndPos =  74, lMaxLen =           2},
                new stHdrOO4Ocol() {siColId = 7, szName = "ExamDate", siType = 12,  lPrec = 1, lBegPos =     76, lEndPos =  84, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 8, szName = "StartDate", siType = 12,  lPrec = 1, lBegPos =     86, lEndPos =  94, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 9, szName = "CompleteDate", siType = 12,  lPrec = 1, lBegPos =     96, lEndPos = 104, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 10, szName = "Deleted", siType = 2,  lPrec = 5, lBegPos =    106, lEndPos = 114, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 11, szName = "Audit", siType = 2,  lPrec = 10, lBegPos =    116, lEndPos = 124, lMaxLen =           8}
            };

            // Key lengths are 10 per key column here. PTCASE_PATIENTKEY keys on siColId 2
            // (Patient) and is neither primary nor unique. PTCASE_PRIMARY keys on siColId 1
            // (PtCase) and is the only entry with siPrimary and siUnique set.
            PTCASE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "PTCASE",  siIdxId = 1, szName = "PTCASE_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{2}},
                new stHdrOO4Oindex() {szTableName = "PTCASE",  siIdxId = 2, szName = "PTCASE_PRIMARY",    siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{1}},

            };

            // siNumCol 11 and siNumIdx 2 match the list counts. lRecSize 126 is Audit's lEndPos
            // 124 plus 2. siPrimaryIdx 1 selects the second list entry, PTCASE_PRIMARY, whose
            // siIdxId is 2, so reordering the index list means changing this value too.
            PTCASE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTCASE", siNumCol = 11, lRecSize = 126, lBufSize = 170, pColumn = PTCASE_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCASE_idx
            };
        }
    }


    /// <summary>
    /// Same column set as PTCASE, preceded by a new first column, PtCaseH. Every shared column
    /// therefore sits 10 positions later: PtCase moves from 0 to 10 and Audit from 116 to 126.
    /// </summary>
    public class PTCASEH
    {
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
        public stHdrOO4Otbl PTCASEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEH_tab;
        }

        public PTCASEH()
        {

            // Adding or removing a column here means shifting every later lBegPos and lEndPos by
            // the same amount and correcting lRecSize. Column ids 2 and onward then differ by one
            // from their PTCASE counterparts.
            PTCASEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "PtCaseH", siType = 2,  lPrec = 10, lBegPos =      0, lEndPos =   8, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 2, szName = "PtCase", siType = 2,  lPrec = 10, lBegPos =     10, lEndPos =  18, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Patient", siType = 2,  lPrec = 10, lBegPos =     20, lEndPos =  28, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 4, szName = "CaseType", siType = 96,  lPrec = 6, lBegPos =     30, lEndPos =  37, lMaxLen =           7},
                new stHdrOO4Ocol() {siColId = 5, szName = "CreationDate", siType = 12,  lPrec = 1, lBegPos =     39, lEndPos =  47, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 6, szName = "SiteName", siType = 1,  lPrec = 30, lBegPos =     49, lEndPos =  80, lMaxLen =          31},
                new stHdrOO4Ocol() {siColId = 7, szName = "ProdType", siType = 96,  lPrec = 1, lBegPos =     82, lEndPos =  84, lMaxLen =           2},
                new stHdrOO4Ocol() {siColId = 8, szName = "ExamDate", siType = 12,  lPrec = 1, lBegPos =     86, lEndPos =  94, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 9, szName = "StartDate", siType = 12,  lPrec = 1, lBegPos =     96, lEndPos = 104, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 10, szName = "CompleteDate", siType = 12,  lPrec = 1, lBegPos =    106, lEndPos = 114, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 11, szName = "Deleted", siType = 2,  lPrec = 5, lBegPos =    116, lEndPos = 124, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 12, szName = "Audit", siType = 2,  lPrec = 10, lBegPos =    126, lEndPos = 134, lMaxLen =           8}
            };

            // Here the primary entry comes first, which is why the table record uses siPrimaryIdx
            // 0. The secondary key is on siColId 2, the PtCase column, and allows repeated values.
            PTCASEH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "PTCASEH",  siIdxId = 1, szName = "PTCASEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{1}},
                new stHdrOO4Oindex() {szTableName = "PTCASEH",  siIdxId = 2, szName = "PTCASEH_PTCASEKEY",  siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{2}},

            };

            // lRecSize 136 is Audit's lEndPos 134 plus 2, exactly 10 more than PTCASE's 126
            // because of the extra leading column.
            PTCASEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTCASEH", siNumCol = 12, lRecSize = 136, lBufSize = 186, pColumn = PTCASEH_col,
                siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEH_idx
            };
        }
    }


    /// <summary>
    /// Schema for PTCASEJT, made of three type 2 columns, all of which belong to its primary key.
    /// </summary>
    public class PTCASEJT
    {
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }
        public stHdrOO4Otbl PTCASEJT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEJT_tab;
        }

        public PTCASEJT()
        {

            // Type has lPrec 5 but still takes the same 8-byte slot and 2-byte gap as the lPrec 10
            // columns around it.
            PTCASEJT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "PtCase", siType = 2,  lPrec = 10, lBegPos =      0, lEndPos =   8, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2,  lPrec = 5, lBegPos =     10, lEndPos =  18, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2,  lPrec = 10, lBegPos =     20, lEndPos =  28, lMaxLen =           8}
            };

            // lKeyLen is 10 per key column whatever the column's lPrec. For the three-column
            // primary key that gives 3 × 10 = 30, even though Type has lPrec 5. PTCASEJT_TYPEKEY
            // covers columns 2 and 3, giving 20.
            PTCASEJT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "PTCASEJT",  siIdxId = 1, szName = "PTCASEJT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3,
                                      lKeyLen = 30, siColIdxId = new short[]{1,2,3}},
                new stHdrOO4Oindex() {szTableName = "PTCASEJT",  siIdxId = 2, szName = "PTCASEJT_TYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                                      lKeyLen = 20, siColIdxId = new short[]{2,3}},

            };

            // lRecSize 30 is Id's lEndPos 28 plus 2. siPrimaryIdx 0 matches PTCASEJT_PRIMARY being
            // first in the index list.
            PTCASEJT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTCASEJT", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = PTCASEJT_col,
                siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEJT_idx
            };
        }
    }

    /// <summary>
    /// Same columns as PTCONT, preceded by ContactHis and HistoryType. Every shared column
    /// therefore sits 20 positions later, e.g. Contact starts at 20 instead of 0 and Note at 80
    /// instead of 60.
    /// </summary>
    public class PTCONHIS
    {
        public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTCONHIS_idx { get; set; }
        public stHdrOO4Otbl PTCONHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCONHIS_tab;
        }

        public PTCONHIS()
        {

            // Note is type 1 with lPrec 4000, so lMaxLen is 4001 and it spans 80 to 4081. Deleted
            // then starts at 4083. Changing Note's length means shifting Deleted through
            // ContactUser and lRecSize by the same amount.
            PTCONHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ContactHis", siType = 2,  lPrec = 10, lBegPos =      0, lEndPos =   8, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 2, szName = "HistoryType", siType = 2,  lPrec = 5, lBegPos =     10, lEndPos =  18, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Contact", siType = 2,  lPrec = 10, lBegPos =     20, lEndPos =  28, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Patient", siType = 2,  lPrec = 10, lBegPos =     30, lEndPos =  38, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 5, szName = "Date", siType = 12,  lPrec = 1, lBegPos =     40, lEndPos =  48, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 6, szName = "Time", siType = 2,  lPrec = 10, lBegPos =     50, lEndPos =  58, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 7, szName = "User", siType = 2,  lPrec = 10, lBegPos =     60, lEndPos =  68, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 8, szName = "StationId", siType = 2,  lPrec = 10, lBegPos =     70, lEndPos =  78, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 9, szName = "Note", siType = 1,  lPrec = 4000, lBegPos =     80, lEndPos = 4081, lMaxLen =        4001},
                new stHdrOO4Ocol() {siColId = 10, szName = "Deleted", siType = 2,  lPrec = 5, lBegPos =   4083, lEndPos = 4091, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 11, szName = "NoteCode", siType = 96,  lPrec = 6, lBegPos =   4093, lEndPos = 4100, lMaxLen =           7},
                new stHdrOO4Ocol() {siColId = 12, szName = "ContactDate", siType = 12,  lPrec = 1, lBegPos =   4102, lEndPos = 4110, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 13, szName = "ContactTime", siType = 2,  lPrec = 10, lBegPos =   4112, lEndPos = 4120, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 14, szName = "ContactUser", siType = 2,  lPrec = 10, lBegPos =   4122, lEndPos = 4130, lMaxLen =           8}
            };

            // The primary entry is second, so the table record uses siPrimaryIdx 1.
            // PTCONHIS_CONTACTKEY keys on siColId 3, the Contact column, not on this table's own
            // first column.
            PTCONHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "PTCONHIS",  siIdxId = 1, szName = "PTCONHIS_CONTACTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{3}},
                new stHdrOO4Oindex() {szTableName = "PTCONHIS",  siIdxId = 2, szName = "PTCONHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{1}},

            };

            // lRecSize 4132 is ContactUser's lEndPos 4130 plus 2. The record size is dominated by
            // the 4001-byte Note column.
            PTCONHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTCONHIS", siNumCol = 14, lRecSize = 4132, lBufSize = 4194, pColumn = PTCONHIS_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCONHIS_idx
            };
        }
    }

    /// <summary>
    /// Schema for PTCONT, with 12 columns. Its primary key is the Contact column, and its secondary
    /// key is Patient.
    /// </summary>
    public class PTCONT
    {
        public List<stHdrOO4Ocol> PTCONT_col { get; set; }
        public List<stHdrOO4Oindex> PTCONT_idx { get; set; }
        public stHdrOO4Otbl PTCONT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCONT_tab;
        }

        public PTCONT()
        {

            // Note spans 60 to 4061 (lMaxLen 4001 = lPrec 4000 + 1). The four columns after it
            // start at 4063 and keep the usual 2-byte gap.
            PTCONT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Contact", siType = 2,  lPrec = 10, lBegPos =      0, lEndPos =   8, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2,  lPrec = 10, lBegPos =     10, lEndPos =  18, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Date", siType = 12,  lPrec = 1, lBegPos =     20, lEndPos =  28, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Time", siType = 2,  lPrec = 10, lBegPos =     30, lEndPos =  38, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 5, szName = "User", siType = 2,  lPrec = 10, lBegPos =     40, lEndPos =  48, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 6, szName = "StationId", siType = 2,  lPrec = 10, lBegPos =     50, lEndPos =  58, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 7, szName = "Note", siType = 1,  lPrec = 4000, lBegPos =     60, lEndPos = 4061, lMaxLen =        4001},
                new stHdrOO4Ocol() {siColId = 8, szName = "Deleted", siType = 2,  lPrec = 5, lBegPos =   4063, lEndPos = 4071, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 9, szName = "NoteCode", siType = 96,  lPrec = 6, lBegPos =   4073, lEndPos = 4080, lMaxLen =           7},
                new stHdrOO4Ocol() {siColId = 10, szName = "ContactDate", siType = 12,  lPrec = 1, lBegPos =   4082, lEndPos = 4090, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 11, szName = "ContactTime", siType = 2,  lPrec = 10, lBegPos =   4092, lEndPos = 4100, lMaxLen =           8},
                new stHdrOO4Ocol() {siColId = 12, szName = "ContactUser", siType = 2,  lPrec = 10, lBegPos =   4102, lEndPos = 4110, lMaxLen =           8}
            };

            // Same two-entry shape as PTCONHIS: a non-unique key first, on siColId 2 (Patient),
            // and the unique primary key on siColId 1 second.
            PTCONT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "PTCONT",  siIdxId = 1, szName = "PTCONT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{2}},
                new stHdrOO4Oindex() {szTableName = "PTCONT",  siIdxId = 2, szName = "PTCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                      lKeyLen = 10, siColIdxId = new short[]{1}}
            };

            // lRecSize 4112 is ContactUser's lEndPos 4110 plus 2. siPrimaryIdx 1 points at
            // PTCONT_PRIMARY, the second index entry.
            PTCONT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTCONT", siNumCol = 12, lRecSize = 4112, lBufSize = 4162, pColumn = PTCONT_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCONT_idx
            };
        }
    }

}
