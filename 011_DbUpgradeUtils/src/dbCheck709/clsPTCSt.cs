/*
 * Builds in-memory schema descriptions for five tables. Each description is a list of column
 * entries, a list of index entries and one table entry that ties them together with counts, record
 * sizes and the position of the primary index. Each class fills all three properties in its
 * constructor, and GetTableDefn hands back the table entry, so a caller only needs to construct
 * the class and call that method. No class reads a database or shares state with another. The
 * values are literals, so the counts, offsets and sizes within one class must be kept consistent
 * by hand whenever a column or index changes.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Describes PTCASE: eleven columns and two indexes, with the primary index stored second in
    /// its list.
    /// </summary>
    public class PTCASE
    {
        /// <summary>
        /// These three properties are public and settable; the constructor is the only place in
        /// this code that fills them.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
        public stHdrOO4Otbl PTCASE_tab { get; set; }

        /// <summary>
        /// Returns the table entry built in the constructor without further work, so it reflects
        /// whatever PTCASE_tab holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASE_tab;
        }
        public PTCASE()
        {
            // Column layout follows one pattern throughout: each lBegPos is the previous lEndPos
            // plus 2, and lMaxLen equals lEndPos minus lBegPos. For example, CaseType starts at 18
            // + 2 = 20 and ends at 27, giving 7. Every siType 2 and siType 12 column is 8 wide
            // whatever its lPrec. Every siType 96 and siType 1 column is lPrec + 1 wide, as
            // SiteName (30 gives 31) and ProdType (1 gives 2) show.
            PTCASE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "SiteName", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 7, szName = "ExamDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "CompleteDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
            };
            // siIdxId counts from 1 in list order, and siColIdxId names key columns by their
            // siColId, so PATIENTKEY keys on Patient and PRIMARY keys on PtCase.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASE", siIdxId = 1, szName = "PTCASE_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASE", siIdxId = 2, szName = "PTCASE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCASE_idx = idx;
            // siPrimaryIdx is the zero-based list position of the index marked siPrimary = 1. It
            // is 1 here because PTCASE_PRIMARY was added second, even though its siIdxId is 2.
            // lRecSize is the last column's lEndPos plus 2 (124 + 2 = 126). siNumCol and siNumIdx
            // repeat the list counts, so all of these need updating when a column or index is
            // added.
            PTCASE_tab = new stHdrOO4Otbl { szTableName = "PTCASE", siNumCol = 11, lRecSize = 126, lBufSize = 170, pColumn = PTCASE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCASE_idx };
        }
    }
    /// <summary>
    /// Describes PTCASEH, laid out as PTCASE with one leading key column, PtCaseH, in front of the
    /// same eleven columns.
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
            // Adding PtCaseH pushes every following column 10 positions right compared with
            // PTCASE: PtCase moves from 0 to 10, Audit from 116 to 126, and the record length goes
            // from 126 to 136.
            PTCASEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtCaseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "SiteName", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 7, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 82, lEndPos = 84, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 8, szName = "ExamDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "CompleteDate", siType = 12, lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Unlike PTCASE, the primary index comes first here, and the second index keys on
            // column 2, PtCase.
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASEH", siIdxId = 1, szName = "PTCASEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASEH", siIdxId = 2, szName = "PTCASEH_PTCASEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTCASEH_idx = idx;
            // siPrimaryIdx is 0 because PTCASEH_PRIMARY is the first entry of the index list.
            PTCASEH_tab = new stHdrOO4Otbl { szTableName = "PTCASEH", siNumCol = 12, lRecSize = 136, lBufSize = 186, pColumn = PTCASEH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEH_idx };
        }
    }
    /// <summary>
    /// Describes PTCASEJT, a four-column table whose primary key spans three columns.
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
            // All four columns are siType 2 and 8 wide, so offsets step by 10 and the last column
            // ends at 38.
            PTCASEJT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "NeedAnesVitals", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // In every index in this code, lKeyLen is 10 per key column whatever the column's
            // lPrec. Three key columns give 30 here even though Type has lPrec 5, and the
            // two-column TYPEKEY below gives 20. siFldsInKey matches the length of siColIdxId in
            // each entry.
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASEJT", siIdxId = 1, szName = "PTCASEJT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCASEJT", siIdxId = 2, szName = "PTCASEJT_TYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            PTCASEJT_idx = idx;
            // lRecSize 40 is NeedAnesVitals' lEndPos 38 plus 2; the primary index is first in the
            // list, hence siPrimaryIdx 0.
            PTCASEJT_tab = new stHdrOO4Otbl { szTableName = "PTCASEJT", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTCASEJT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEJT_idx };
        }
    }
    /// <summary>
    /// Describes PTCONHIS, which repeats PTCONT's twelve columns behind two leading ones,
    /// ContactHis and HistoryType, and has three indexes.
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
            // The two leading columns move every PTCONT column 20 positions right. Note spans 80
            // to 4081 here against 60 to 4061 in PTCONT, and the record is 4132 long instead of
            // 4112.
            PTCONHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ContactHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Contact", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Time", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 4093, lEndPos = 4100, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 12, szName = "ContactDate", siType = 12, lPrec = 1, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "ContactTime", siType = 2, lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "ContactUser", siType = 2, lPrec = 10, lBegPos = 4122, lEndPos = 4130, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 1, szName = "PTCONHIS_CONTACTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 2, szName = "PTCONHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCONHIS", siIdxId = 3, szName = "PTCONHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCONHIS_idx = idx;
            // With three indexes and the primary added last, siPrimaryIdx is 2. The other two
            // indexes key on Contact (column 3) and Patient (column 4) and are non-unique.
            PTCONHIS_tab = new stHdrOO4Otbl { szTableName = "PTCONHIS", siNumCol = 14, lRecSize = 4132, lBufSize = 4194, pColumn = PTCONHIS_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PTCONHIS_idx };
        }
    }
    /// <summary>
    /// Describes PTCONT: twelve columns led by Contact and Patient, with the same Note, NoteCode
    /// and contact date, time and user columns that PTCONHIS carries.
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
            // Contact takes the leading position that ContactHis holds in PTCONHIS, and Patient
            // follows at 10.
            PTCONT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Contact", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 4073, lEndPos = 4080, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "ContactDate", siType = 12, lPrec = 1, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ContactTime", siType = 2, lPrec = 10, lBegPos = 4092, lEndPos = 4100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "ContactUser", siType = 2, lPrec = 10, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // As in PTCASE, the patient index is listed first and the primary second, which is why
            // siPrimaryIdx below is 1.
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCONT", siIdxId = 1, szName = "PTCONT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTCONT", siIdxId = 2, szName = "PTCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTCONT_idx = idx;
            // lRecSize 4112 is ContactUser's lEndPos 4110 plus 2, and siNumCol 12 matches the
            // column list above.
            PTCONT_tab = new stHdrOO4Otbl { szTableName = "PTCONT", siNumCol = 12, lRecSize = 4112, lBufSize = 4162, pColumn = PTCONT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCONT_idx };
        }
    }
}
