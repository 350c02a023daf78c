/*
 * Builds fixed, in-memory schema definitions for eight tables, one class per table. Each
 * constructor fills a column list and an index list, then a table record that holds both lists
 * along with counts and sizes, and GetTableDefn returns that record. Every offset, size and key
 * length is a literal, but they all follow one layout: each column reserves lMaxLen bytes, and the
 * next column starts two bytes after the previous lEndPos. Nothing is recomputed at run time, so
 * widening one column means updating by hand the positions of every later column, the record size,
 * and each key length that covers it.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Schema for EF_STRING_T, whose primary key joins Key and LanguageCode; at 516 it is the
    /// longest key length in this file.
    /// </summary>
    public class EF_STRING_T
    {
        /// <summary>
        /// Column descriptors in siColId order. Index entries refer to columns by these 1-based
        /// siColId values, so list position is siColId minus 1.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EF_STRING_T_col { get; set; }
        /// <summary>
        /// Index descriptors. Order matters, because the table record's siPrimaryIdx is a
        /// zero-based position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> EF_STRING_T_idx { get; set; }
        /// <summary>
        /// Table record assigned last in the constructor, bundling both lists with their counts and
        /// sizes.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl EF_STRING_T_tab { get; set; }

        /// <summary>
        /// Returns whatever the _tab property currently holds. The constructor fills it, but the
        /// setter is public, so a later assignment changes what callers receive.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_STRING_T_tab;
        }

        /// <summary>
        /// Order is required: columns, then indexes, then the table record. The record takes both
        /// lists, and building it first would pass null for pColumn and pIndex.
        /// </summary>
        public EF_STRING_T()
        {

            // Columns of siType 96 or 1 reserve lPrec + 1 bytes, and siType 2 columns reserve 8
            // bytes whatever their lPrec. For example, Key has lPrec 255, so it spans 0 to 256,
            // and LanguageCode then starts at 256 + 2 = 258.
            EF_STRING_T_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Key" , siType=96 , lPrec=255 , lBegPos=0 , lEndPos=256 , lMaxLen=256 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="LanguageCode" , siType=1 , lPrec=255 , lBegPos=258 , lEndPos=514 , lMaxLen=256 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Description" , siType=1 , lPrec=1000 , lBegPos=516 , lEndPos=1517 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="Text" , siType=1 , lPrec=1000 , lBegPos=1519 , lEndPos=2520 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=5 , szName="Deleted" , siType=2 , lPrec=5 , lBegPos=2522 , lEndPos=2530 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=6 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=2532 , lEndPos=2540 , lMaxLen=8 } };

            var EF_STRING_T_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is Audit's 8 bytes plus 2, the same two-byte gap used between columns in
            // the row layout.
            EF_STRING_T_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_STRING_T", siIdxId = 1, szName = "EF_STRING_T_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            // 516 = (256 + 2) + (256 + 2) for Key and LanguageCode. siFldsInKey must equal the
            // length of siColIdxId.
            EF_STRING_T_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_STRING_T", siIdxId = 2, szName = "EF_STRING_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 516, siColIdxId = new short[] { 1, 2 } });
            EF_STRING_T_idx = EF_STRING_T_idxL;
            // lRecSize 2542 is the sum of lMaxLen + 2 over all six columns, which equals the last
            // lEndPos 2540 plus 2. siPrimaryIdx 1 is the zero-based position of EF_STRING_T_PK,
            // whose siIdxId is 2. lBufSize exceeds lRecSize by an amount that differs between
            // tables and is not derived here.
            EF_STRING_T_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_STRING_T", siNumCol = 6, lRecSize = 2542, lBufSize = 2554, pColumn = EF_STRING_T_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_STRING_T_idx };
        }
    }


    /// <summary>
    /// Same shape as EF_STRING_T, but the primary key is the single Id column.
    /// </summary>
    public class EF_SYMBOL
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_SYMBOL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_SYMBOL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_SYMBOL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SYMBOL_tab;
        }

        public EF_SYMBOL()
        {

            // Id has lPrec 32, so it reserves 33 bytes ending at 33, and Name starts at 35.
            EF_SYMBOL_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Id" , siType=96 , lPrec=32 , lBegPos=0 , lEndPos=33 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="Name" , siType=1 , lPrec=1000 , lBegPos=35 , lEndPos=1036 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Inactive" , siType=2 , lPrec=5 , lBegPos=1038 , lEndPos=1046 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=1048 , lEndPos=1056 , lMaxLen=8 } };

            var EF_SYMBOL_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            EF_SYMBOL_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_SYMBOL", siIdxId = 1, szName = "EF_SYMBOL_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // lKeyLen 35 is Id's 33 bytes plus 2.
            EF_SYMBOL_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_SYMBOL", siIdxId = 2, szName = "EF_SYMBOL_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            EF_SYMBOL_idx = EF_SYMBOL_idxL;
            // (33+2) + (1001+2) + (8+2) + (8+2) = 1058, which matches lRecSize.
            EF_SYMBOL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_SYMBOL", siNumCol = 4, lRecSize = 1058, lBufSize = 1074, pColumn = EF_SYMBOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_SYMBOL_idx };
        }
    }


    /// <summary>
    /// The only table here with a non-unique index on a string column (FormId) alongside the
    /// primary key, giving three indexes.
    /// </summary>
    public class EF_TAG
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_TAG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_TAG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_TAG_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_TAG_tab;
        }

        public EF_TAG()
        {

            // FormId follows Id directly: 35 to 68, the same 33-byte width.
            EF_TAG_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Id" , siType=96 , lPrec=32 , lBegPos=0 , lEndPos=33 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="FormId" , siType=96 , lPrec=32 , lBegPos=35 , lEndPos=68 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Tag" , siType=1 , lPrec=1000 , lBegPos=70 , lEndPos=1071 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=1073 , lEndPos=1081 , lMaxLen=8 } };

            var EF_TAG_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            EF_TAG_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_TAG", siIdxId = 1, szName = "EF_TAG_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // siUnique 0, so this key on column 2 does not require distinct FormId values. lKeyLen
            // 35 is 33 + 2.
            EF_TAG_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_TAG", siIdxId = 2, szName = "EF_TAG_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });
            // The primary key is third in the list and carries siIdxId 3.
            EF_TAG_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_TAG", siIdxId = 3, szName = "EF_TAG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            EF_TAG_idx = EF_TAG_idxL;
            // siPrimaryIdx 2 points at the third list entry. Inserting an index ahead of EF_TAG_PK
            // would require changing this value and the later siIdxId values.
            EF_TAG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_TAG", siNumCol = 4, lRecSize = 1083, lBufSize = 1090, pColumn = EF_TAG_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = EF_TAG_idx };
        }
    }


    /// <summary>
    /// Widest record in this file, with eight columns and three 1001-byte strings.
    /// </summary>
    public class EF_TEXT
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_TEXT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_TEXT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_TEXT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_TEXT_tab;
        }

        public EF_TEXT()
        {

            // Each 1001-byte string plus its two-byte gap shifts later columns by 1003. InputMask
            // therefore lands at 2061 to 3062, and Audit at 3074.
            EF_TEXT_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Id" , siType=96 , lPrec=32 , lBegPos=0 , lEndPos=33 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="Name" , siType=1 , lPrec=1000 , lBegPos=35 , lEndPos=1036 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Description" , siType=1 , lPrec=1000 , lBegPos=1038 , lEndPos=2039 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="MaxLength" , siType=2 , lPrec=5 , lBegPos=2041 , lEndPos=2049 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=5 , szName="DisplayStyle" , siType=2 , lPrec=5 , lBegPos=2051 , lEndPos=2059 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=6 , szName="InputMask" , siType=1 , lPrec=1000 , lBegPos=2061 , lEndPos=3062 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=7 , szName="Inactive" , siType=2 , lPrec=5 , lBegPos=3064 , lEndPos=3072 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=8 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=3074 , lEndPos=3082 , lMaxLen=8 } };

            var EF_TEXT_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            // The audit key points at column 8, the last column, so this id must follow Audit if
            // columns are added or reordered.
            EF_TEXT_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_TEXT", siIdxId = 1, szName = "EF_TEXT_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8 } });
            EF_TEXT_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_TEXT", siIdxId = 2, szName = "EF_TEXT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            EF_TEXT_idx = EF_TEXT_idxL;
            // siNumCol 8 and siNumIdx 2 repeat the list counts as literals, so adding a column or
            // an index means updating them by hand.
            EF_TEXT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_TEXT", siNumCol = 8, lRecSize = 3084, lBufSize = 3106, pColumn = EF_TEXT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_TEXT_idx };
        }
    }

    /// <summary>
    /// Five columns, with the same audit-key and single-Id primary-key pair as EF_SYMBOL and
    /// EF_TEXT.
    /// </summary>
    public class EF_WORKFLOW
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_WORKFLOW_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_WORKFLOW_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_WORKFLOW_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_WORKFLOW_tab;
        }

        public EF_WORKFLOW()
        {

            // Name and Description match EF_TEXT's offsets exactly, since both follow the same
            // 33-byte Id.
            EF_WORKFLOW_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Id" , siType=96 , lPrec=32 , lBegPos=0 , lEndPos=33 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="Name" , siType=1 , lPrec=1000 , lBegPos=35 , lEndPos=1036 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Description" , siType=1 , lPrec=1000 , lBegPos=1038 , lEndPos=2039 , lMaxLen=1001 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="Default" , siType=2 , lPrec=5 , lBegPos=2041 , lEndPos=2049 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=5 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=2051 , lEndPos=2059 , lMaxLen=8 } };

            var EF_WORKFLOW_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            // Audit is column 5 here, so siColIdxId differs from the other tables even though the
            // key shape is the same.
            EF_WORKFLOW_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOW", siIdxId = 1, szName = "EF_WORKFLOW_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            EF_WORKFLOW_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOW", siIdxId = 2, szName = "EF_WORKFLOW_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            EF_WORKFLOW_idx = EF_WORKFLOW_idxL;
            // lRecSize 2061 = last lEndPos 2059 + 2.
            EF_WORKFLOW_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_WORKFLOW", siNumCol = 5, lRecSize = 2061, lBufSize = 2074, pColumn = EF_WORKFLOW_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_WORKFLOW_idx };
        }
    }

    /// <summary>
    /// Link table between a workflow and a status. It has four indexes, each on one column.
    /// </summary>
    public class EF_WORKFLOWSTATUS
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_WORKFLOWSTATUS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_WORKFLOWSTATUS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_WORKFLOWSTATUS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_WORKFLOWSTATUS_tab;
        }

        public EF_WORKFLOWSTATUS()
        {

            // Three 33-byte siType 96 columns sit back to back at 0, 35 and 70, and the two
            // numeric columns follow at 105 and 115.
            EF_WORKFLOWSTATUS_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="Id" , siType=96 , lPrec=32 , lBegPos=0 , lEndPos=33 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="WorkflowId" , siType=96 , lPrec=32 , lBegPos=35 , lEndPos=68 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="StatusId" , siType=96 , lPrec=32 , lBegPos=70 , lEndPos=103 , lMaxLen=33 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="InitialStatus" , siType=2 , lPrec=5 , lBegPos=105 , lEndPos=113 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=5 , szName="DisplayOrder" , siType=2 , lPrec=5 , lBegPos=115 , lEndPos=123 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=6 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=125 , lEndPos=133 , lMaxLen=8 } };

            var EF_WORKFLOWSTATUS_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            EF_WORKFLOWSTATUS_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOWSTATUS", siIdxId = 1, szName = "EF_WORKFLOWSTATUS_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            EF_WORKFLOWSTATUS_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOWSTATUS", siIdxId = 2, szName = "EF_WORKFLOWSTATUS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            // SKEY covers column 3 (StatusId) and WFKEY covers column 2 (WorkflowId). In every
            // index list in this file the entries are in name order, not column order.
            EF_WORKFLOWSTATUS_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOWSTATUS", siIdxId = 3, szName = "EF_WORKFLOWSTATUS_SKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            EF_WORKFLOWSTATUS_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EF_WORKFLOWSTATUS", siIdxId = 4, szName = "EF_WORKFLOWSTATUS_WFKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });
            EF_WORKFLOWSTATUS_idx = EF_WORKFLOWSTATUS_idxL;
            // siPrimaryIdx 1 selects EF_WORKFLOWSTATUS_PK, the second entry. lRecSize 135 = 133 +
            // 2.
            EF_WORKFLOWSTATUS_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EF_WORKFLOWSTATUS", siNumCol = 6, lRecSize = 135, lBufSize = 154, pColumn = EF_WORKFLOWSTATUS_col, siNumIdx = 4, siPrimaryIdx = 1, pIndex = EF_WORKFLOWSTATUS_idx };
        }
    }

    /// <summary>
    /// Only siType 2 columns, and its sole index is the primary key.
    /// </summary>
    public class EHRACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRACC_tab;
        }

        public EHRACC()
        {

            // EHRTab and SLevel have different lPrec (5 and 10), yet both occupy 8 bytes.
            EHRACC_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="EHRTab" , siType=2 , lPrec=5 , lBegPos=0 , lEndPos=8 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="SLevel" , siType=2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Access" , siType=2 , lPrec=5 , lBegPos=20 , lEndPos=28 , lMaxLen=8 } };

            var EHRACC_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 20 = (8+2) + (8+2). It follows lMaxLen, not the lPrec sum of 15.
            EHRACC_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EHRACC", siIdxId = 1, szName = "EHRACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            EHRACC_idx = EHRACC_idxL;
            // siPrimaryIdx 0 because the primary key is the only entry in the index list.
            EHRACC_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EHRACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRACC_idx };
        }
    }

    /// <summary>
    /// Six columns, with a secondary key on EHROpts and a primary key on EHRCat.
    /// </summary>
    public class EHRCAT
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRCAT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRCAT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRCAT_tab;
        }

        public EHRCAT()
        {

            // Category, siType 1 with lPrec 30, takes 31 bytes from 40 to 71, so OpenMode starts
            // at 73.
            EHRCAT_col = new List<dbCheckShared.stHdrOO4Ocol>{
            new dbCheckShared.stHdrOO4Ocol{ siColId=1 , szName="EHRCat" , siType=2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=2 , szName="EHROpts" , siType=2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=3 , szName="Type" , siType=2 , lPrec=5 , lBegPos=20 , lEndPos=28 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=4 , szName="Index" , siType=2 , lPrec=5 , lBegPos=30 , lEndPos=38 , lMaxLen=8 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=5 , szName="Category" , siType=1 , lPrec=30 , lBegPos=40 , lEndPos=71 , lMaxLen=31 } ,
            new dbCheckShared.stHdrOO4Ocol{ siColId=6 , szName="OpenMode" , siType=2 , lPrec=5 , lBegPos=73 , lEndPos=81 , lMaxLen=8 } };

            var EHRCAT_idxL = new List<dbCheckShared.stHdrOO4Oindex>();
            EHRCAT_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EHRCAT", siIdxId = 1, szName = "EHRCAT_EHROPTSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key sorts after EHRCAT_EHROPTSKEY by name, which is why it sits second.
            EHRCAT_idxL.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EHRCAT", siIdxId = 2, szName = "EHRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EHRCAT_idx = EHRCAT_idxL;
            // siPrimaryIdx 1 matches EHRCAT_PRIMARY's second position. lRecSize 83 = 81 + 2.
            EHRCAT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCAT_idx };
        }
    }

}
