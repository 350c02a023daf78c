/*
 * Describes the stored layout of five tables as in-memory metadata that the program can read back.
 * Each class's constructor fills a list of column descriptors, a list of index descriptors and one
 * table descriptor that points at both lists. GetTableDefn then hands back that table descriptor.
 * Fields are packed at fixed byte offsets with a two-byte gap after each one, and record and key
 * sizes follow from those widths. The classes share no state, and every instance builds its own
 * lists, so construct first and then call GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Layout of the table named "PTPRBH": sixteen columns and two indexes, all set in the
    /// constructor.
    /// </summary>
    public class PTPRBH
    {
        /// <summary>
        /// Columns are kept in siColId order, so list position equals siColId minus one; an index's
        /// siColIdxId value n names the entry at position n-1.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRBH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBH_idx { get; set; }
        /// <summary>
        /// Table descriptor built last in the constructor from the two lists above; it is null
        /// until the constructor has run.
        /// </summary>
        public stHdrOO4Otbl PTPRBH_tab { get; set; }
        /// <summary>
        /// Returns the same object held in PTPRBH_tab, so callers of one instance share one
        /// descriptor rather than receiving a fresh one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBH_tab;
        }
        public PTPRBH()
        {
            // Every field's lEndPos is lBegPos plus lMaxLen, and the next field starts two bytes
            // later: Description starts at 40, is 51 long, ends at 91, and ShortDesc starts at 93.
            // For siType 1 and 96, lMaxLen is lPrec plus one (50 gives 51); for siType 2 and 12 it
            // is 8 whatever lPrec is. Widening one field means shifting every later lBegPos and
            // lEndPos and lRecSize.
            PTPRBH_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "PtPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 4, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 }
                ,new stHdrOO4Ocol() { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 93, lEndPos = 114, lMaxLen = 21 }
                ,new stHdrOO4Ocol() { siColId = 7, szName = "Site", siType = 96, lPrec = 3, lBegPos = 116, lEndPos = 120, lMaxLen = 4 }
                ,new stHdrOO4Ocol() { siColId = 8, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 122, lEndPos = 129, lMaxLen = 7 }
                ,new stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 131, lEndPos = 4132, lMaxLen = 4001 }
                ,new stHdrOO4Ocol() { siColId = 10, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4134, lEndPos = 4141, lMaxLen = 7 }
                ,new stHdrOO4Ocol() { siColId = 11, szName = "AreaFound", siType = 2, lPrec = 5, lBegPos = 4143, lEndPos = 4151, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 12, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4153, lEndPos = 4161, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 13, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4163, lEndPos = 4171, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 16, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4193, lEndPos = 4201, lMaxLen = 8 }
            };
            // lKeyLen is the sum over the key's columns of lMaxLen plus two, so a key on one
            // 8-byte column is 10.
            PTPRBH_idx = new List<stHdrOO4Oindex>();
            // The primary index is the first entry in the list, which is why siPrimaryIdx below is
            // 0.
            PTPRBH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRBH", siIdxId = 1, szName = "PTPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTPRBH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRBH", siIdxId = 2, szName = "PTPRBH_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // lRecSize is the last lEndPos plus the same two-byte gap (4201 + 2 = 4203), and
            // siNumCol and siNumIdx repeat the list counts, 16 and 2, so they must change with the
            // lists.
            PTPRBH_tab = new stHdrOO4Otbl() { szTableName = "PTPRBH", siNumCol = 16, lRecSize = 4203, lBufSize = 4266, pColumn = PTPRBH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTPRBH_idx };

        }
    }
    /// <summary>
    /// Layout of the table named "PTPREV": ten columns and one primary index.
    /// </summary>
    public class PTPREV
    {
        public List<stHdrOO4Ocol> PTPREV_col { get; set; }
        public List<stHdrOO4Oindex> PTPREV_idx { get; set; }
        public stHdrOO4Otbl PTPREV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }
        public PTPREV()
        {
            // Same spacing rule: PrevCare starts at 20 with lMaxLen 7 (lPrec 6 plus one), ends at
            // 27, and DueDate starts at 29.
            PTPREV_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 3, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
                ,new stHdrOO4Ocol() { siColId = 4, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 5, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 6, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 7, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 10, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
            };
            PTPREV_idx = new List<stHdrOO4Oindex>();
            // Single 8-byte key column, so lKeyLen is 8 + 2 = 10.
            PTPREV_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lRecSize is 97 + 2 = 99; the one index sits at list position 0.
            PTPREV_tab = new stHdrOO4Otbl() { szTableName = "PTPREV", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PTPREV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREV_idx };

        }
    }
    /// <summary>
    /// Layout of the table named "PTPREVH": the ten PTPREV columns in the same order, preceded by a
    /// new first column PtPrevH.
    /// </summary>
    public class PTPREVH
    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public stHdrOO4Otbl PTPREVH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }
        public PTPREVH()
        {
            // The extra leading column takes bytes 0 to 8 plus the gap, so every later position is
            // PTPREV's plus 10 (Patient moves from 10 to 20, ExamState from 89 to 99).
            PTPREVH_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }
                ,new stHdrOO4Ocol() { siColId = 5, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 6, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 11, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
            };
            PTPREVH_idx = new List<stHdrOO4Oindex>();
            // The primary key is the new first column, not PtPrev, which here is an ordinary
            // column 2.
            PTPREVH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lRecSize is 107 + 2 = 109, ten more than PTPREV, matching the shift above.
            PTPREVH_tab = new stHdrOO4Otbl() { szTableName = "PTPREVH", siNumCol = 11, lRecSize = 109, lBufSize = 162, pColumn = PTPREVH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREVH_idx };

        }
    }
    /// <summary>
    /// Layout of the table named "PTPROD": fourteen columns and three indexes, where the primary
    /// index is not the first in the list.
    /// </summary>
    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; }
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; }
        public stHdrOO4Otbl PTPROD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }
        public PTPROD()
        {
            // Producer has lPrec 10 and lMaxLen 11, spanning 10 to 21; Note spans 141 to 141 +
            // 4001 = 4142 and is the last field.
            PTPROD_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 }
                ,new stHdrOO4Ocol() { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 7, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 63, lEndPos = 79, lMaxLen = 16 }
                ,new stHdrOO4Ocol() { siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 9, szName = "Id", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 101, lEndPos = 109, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 12, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 14, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 141, lEndPos = 4142, lMaxLen = 4001 }
            };
            PTPROD_idx = new List<stHdrOO4Oindex>();
            // A two-column key: Patient (8 + 2) plus Producer (11 + 2) gives lKeyLen 23, and
            // siFldsInKey equals the length of siColIdxId.
            PTPROD_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } });
            // siColIdxId holds siColId values, not list positions: 9 selects Id, which sits at
            // list position 8.
            PTPROD_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } });
            // Key on Producer alone, so lKeyLen is 11 + 2 = 13; this index is neither primary nor
            // unique.
            PTPROD_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
            // siPrimaryIdx is the zero-based list position of the entry with siPrimary 1;
            // PTPROD_PRIMARY is second, so it is 1 even though its siIdxId is 2. lRecSize is 4142
            // + 2 = 4144.
            PTPROD_tab = new stHdrOO4Otbl() { szTableName = "PTPROD", siNumCol = 14, lRecSize = 4144, lBufSize = 4206, pColumn = PTPROD_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPROD_idx };

        }
    }
    /// <summary>
    /// Layout of the table named "PTPRODH": seventeen columns and three indexes, with most PTPROD
    /// columns present at different positions.
    /// </summary>
    public class PTPRODH
    {
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
        public stHdrOO4Otbl PTPRODH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRODH_tab;
        }
        public PTPRODH()
        {
            // Compared with PTPROD, PtProdHistory is added as column 1 and Date, Action and Time
            // are added, while Id becomes column 15 and Deleted follows Note at the end; the
            // two-byte spacing rule still holds, e.g. Note spans 161 to 4162 and Deleted starts at
            // 4164.
            PTPRODH_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "PtProdHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 3, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 }
                ,new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 5, szName = "Action", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 6, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 7, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 8, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 9, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 10, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 }
                ,new stHdrOO4Ocol() { siColId = 11, szName = "Time", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 12, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 121, lEndPos = 129, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 13, szName = "User", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 14, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 15, szName = "Id", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 }
                ,new stHdrOO4Ocol() { siColId = 16, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 }
                ,new stHdrOO4Ocol() { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 }
            };
            PTPRODH_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on column 15, Id, which was the unique primary key column in
            // PTPROD.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 1, szName = "PTPRODH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 15 } });
            // The primary key here is column 1, PtProdHistory, placed second in the list.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 2, szName = "PTPRODH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Patient and Producer are columns 2 and 3 here rather than 1 and 2 as in PTPROD, so
            // siColIdxId differs while lKeyLen stays 10 + 13 = 23.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 3, szName = "PTPRODH_PTPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 2, 3 } });
            // lRecSize is 4172 + 2 = 4174, and siPrimaryIdx is 1 because PTPRODH_PRIMARY is the
            // second list entry.
            PTPRODH_tab = new stHdrOO4Otbl() { szTableName = "PTPRODH", siNumCol = 17, lRecSize = 4174, lBufSize = 4250, pColumn = PTPRODH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPRODH_idx };

        }
    }
}
