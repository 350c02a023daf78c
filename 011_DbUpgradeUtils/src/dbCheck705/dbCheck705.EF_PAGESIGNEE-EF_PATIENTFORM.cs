/*
 * Builds in-memory layouts for three tables, EF_PAGESIGNEE, EF_PAGE_T and EF_PATIENTFORM, using
 * the shared header types from dbCheckShared. Each constructor fills three things: a column list
 * with each field's type and its byte span inside a fixed-size record, an index list whose keys
 * refer to column ids, and a table header that links both lists with counts, record size and the
 * position of the primary index. Nothing here reads or writes a database. A caller constructs one
 * of the classes and takes the header from GetTableDefn. The header's counts, sizes and primary
 * position are literal numbers, so any change to a list must be mirrored in them by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    #region Primary Old Struct Definition

    /// <summary>
    /// Six columns and four single-column indexes, with Id as the unique primary key.
    /// </summary>
    public class EF_PAGESIGNEE
    {
        public List<stHdrOO4Ocol> EF_PAGESIGNEE_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGESIGNEE_idx { get; set; }
        public stHdrOO4Otbl EF_PAGESIGNEE_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor. Its pColumn and pIndex hold the same list
        /// objects as the properties above, so assigning a new list to a property after
        /// construction leaves the header pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EF_PAGESIGNEE_tab; }

        public EF_PAGESIGNEE()
        {
            // Spans follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts two
            // bytes after the previous end. For example, Id covers 0..33 with length 33, so PageId
            // starts at 35.
            EF_PAGESIGNEE_col = new List<stHdrOO4Ocol>()
            {/**EF_PAGESIGNEE\t*/
                new stHdrOO4Ocol(){
                    // lMaxLen depends on siType. Type 96 and type 1 columns take lPrec + 1 (32
                    // gives 33). Type 2 columns always take 8, whether lPrec is 5 or 10.
                    siColId =01, szName = "Id",
                    siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =02, szName = "PageId",
                    siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =03, szName = "SigneeId",
                    siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =04, szName = "IsRequired",
                    siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =05, szName = "Index",
                    siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =06, szName = "Audit",
                    siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8}
            };
            // Entries are listed in name order, and siIdxId counts up from 1 in that order.
            // siColIdxId holds siColId values, not list positions, so { 6 } means the Audit
            // column.
            List<stHdrOO4Oindex> col = new List<stHdrOO4Oindex>();
            // lKeyLen is each key column's lMaxLen plus 2. Audit is 8 bytes, so the key length is
            // 10; the 33-byte text ids below give 35.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGESIGNEE", siIdxId = 1, szName = "EF_PAGESIGNEE_AUDITKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGESIGNEE", siIdxId = 2, szName = "EF_PAGESIGNEE_PAGEKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35,
                siColIdxId = new short[] { 2 }
            });
            // This primary key is the third entry in the list, so the header's siPrimaryIdx is 2.
            // Inserting an index ahead of it would require changing that value.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGESIGNEE", siIdxId = 3, szName = "EF_PAGESIGNEE_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGESIGNEE", siIdxId = 4, szName = "EF_PAGESIGNEE_SIGNEEKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35,
                siColIdxId = new short[] { 3 }
            });
            EF_PAGESIGNEE_idx = col;
            // lRecSize is the last column's lEndPos plus 2: Audit ends at 133, giving 135.
            // siNumCol 6 and siNumIdx 4 repeat the list counts.
            EF_PAGESIGNEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PAGESIGNEE", siNumCol = 6, lRecSize = 135, lBufSize = 154, pColumn = EF_PAGESIGNEE_col,
                siNumIdx = 4, siPrimaryIdx = 2, pIndex = EF_PAGESIGNEE_idx
            };
        }
    }

    /// <summary>
    /// Six columns with a two-column unique primary key on Id and LanguageCode.
    /// </summary>
    public class EF_PAGE_T
    {
        public List<stHdrOO4Ocol> EF_PAGE_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGE_T_idx { get; set; }
        public stHdrOO4Otbl EF_PAGE_T_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_PAGE_T_tab; }

        public EF_PAGE_T()
        {
            // The wide type 1 columns push later offsets far out. LanguageCode spans 35..291 (256
            // bytes) and Text spans 293..1294 (1001 bytes), yet the same plus-two gap between
            // columns still holds.
            EF_PAGE_T_col = new List<stHdrOO4Ocol>()
            {/**EF_PAGE_T\t*/
                new stHdrOO4Ocol(){
                    siColId =01, szName = "Id",
                    siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =02, szName = "LanguageCode",
                    siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256},
                new stHdrOO4Ocol(){
                    siColId =03, szName = "Text",
                    siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001},
                new stHdrOO4Ocol(){
                    siColId =04, szName = "INSTRUCTIONS",
                    siType = 112, lPrec = 1, lBegPos = 1296, lEndPos = 1780, lMaxLen = 484},
                new stHdrOO4Ocol(){
                    siColId =05, szName = "Deleted",
                    siType = 2, lPrec = 5, lBegPos = 1782, lEndPos = 1790, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =06, szName = "Audit",
                    siType = 2, lPrec = 10, lBegPos = 1792, lEndPos = 1800, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> col = new List<stHdrOO4Oindex>();
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGE_T", siIdxId = 1, szName = "EF_PAGE_T_AIDKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            // A composite key sums the per-column key lengths: Id gives 33 + 2 and LanguageCode
            // gives 256 + 2, for 35 + 258 = 293. The order of siColIdxId sets the order of the key
            // parts.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGE_T", siIdxId = 2, szName = "EF_PAGE_T_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293,
                siColIdxId = new short[] { 1, 2 }
            });
            // This entry names no columns and has a key length of 0, yet it is marked unique and
            // still counted in siNumIdx. Any code that walks siColIdxId must accept an empty array
            // here.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PAGE_T", siIdxId = 3, szName = "SYS_IL0000035113C00004$$",
                siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
                siColIdxId = new short[] { }
            });
            EF_PAGE_T_idx = col;
            // LDeleted and Audit end at 1800, so lRecSize is 1802. The primary key is the second
            // index entry, which gives siPrimaryIdx 1.
            EF_PAGE_T_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PAGE_T", siNumCol = 6, lRecSize = 1802, lBufSize = 1818, pColumn = EF_PAGE_T_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_PAGE_T_idx
            };
        }
    }

    /// <summary>
    /// Eighteen columns and nine single-column indexes. Here Id is a type 2 column, so the primary
    /// key is 10 bytes rather than 35.
    /// </summary>
    public class EF_PATIENTFORM
    {
        public List<stHdrOO4Ocol> EF_PATIENTFORM_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTFORM_idx { get; set; }
        public stHdrOO4Otbl EF_PATIENTFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_PATIENTFORM_tab; }

        public EF_PATIENTFORM()
        {
            // Most columns are 8-byte type 2 slots on a 10-byte stride. The type 96 columns break
            // the stride: FormId spans 10..43, so PatientId starts at 45, and AssignedUGroup, with
            // lPrec 6, is 7 bytes long (135..142), so StatusId starts at 144.
            EF_PATIENTFORM_col = new List<stHdrOO4Ocol>()
            {/**EF_PATIENTFORM\t*/
                new stHdrOO4Ocol(){
                    siColId =01, szName = "Id",
                    siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =02, szName = "FormId",
                    siType = 96, lPrec = 32, lBegPos = 10, lEndPos = 43, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =03, szName = "PatientId",
                    siType = 2, lPrec = 10, lBegPos = 45, lEndPos = 53, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =04, szName = "AssignedUser",
                    siType = 2, lPrec = 10, lBegPos = 55, lEndPos = 63, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =05, szName = "Deleted",
                    siType = 2, lPrec = 5, lBegPos = 65, lEndPos = 73, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =06, szName = "CreateAudit",
                    siType = 2, lPrec = 10, lBegPos = 75, lEndPos = 83, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =07, szName = "ModifyAudit",
                    siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =08, szName = "ReviewAudit",
                    siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =09, szName = "ApprovalAudit",
                    siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =10, szName = "DeleteAudit",
                    siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =11, szName = "PatientAccess",
                    siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =12, szName = "AssignedUGroup",
                    siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7},
                new stHdrOO4Ocol(){
                    siColId =13, szName = "StatusId",
                    siType = 96, lPrec = 32, lBegPos = 144, lEndPos = 177, lMaxLen = 33},
                new stHdrOO4Ocol(){
                    siColId =14, szName = "SuspendAudit",
                    siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =15, szName = "SubjectType",
                    siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =16, szName = "SubjectId",
                    siType = 2, lPrec = 10, lBegPos = 199, lEndPos = 207, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =17, szName = "Index",
                    siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8},
                new stHdrOO4Ocol(){
                    siColId =18, szName = "RequiresAttention",
                    siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8}
            };
            // Every index is non-unique except the primary key. Keys on type 2 columns are 10
            // bytes long, and FORMKEY and SKEY, which key the 33-byte FormId and StatusId columns,
            // are 35 bytes long.
            List<stHdrOO4Oindex> col = new List<stHdrOO4Oindex>();
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 1, szName = "EF_PATIENTFORM_APPRKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 9 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 2, szName = "EF_PATIENTFORM_CRKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 3, szName = "EF_PATIENTFORM_DELKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 10 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 4, szName = "EF_PATIENTFORM_FORMKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35,
                siColIdxId = new short[] { 2 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 5, szName = "EF_PATIENTFORM_MODKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });
            // The primary key sits sixth in name order, so siPrimaryIdx in the header is 5.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 6, szName = "EF_PATIENTFORM_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This entry keys column 14, SuspendAudit.
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 7, szName = "EF_PATIENTFORM_PUBKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 14 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 8, szName = "EF_PATIENTFORM_REVKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 8 }
            });
            col.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTFORM", siIdxId = 9, szName = "EF_PATIENTFORM_SKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35,
                siColIdxId = new short[] { 13 }
            });
            EF_PATIENTFORM_idx = col;
            // RequiresAttention ends at 227, so lRecSize is 229. siNumCol 18 and siNumIdx 9 must
            // stay equal to the list lengths above.
            EF_PATIENTFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PATIENTFORM", siNumCol = 18, lRecSize = 229, lBufSize = 314, pColumn = EF_PATIENTFORM_col,
                siNumIdx = 9, siPrimaryIdx = 5, pIndex = EF_PATIENTFORM_idx
            };
        }
    }
    #endregion
}
