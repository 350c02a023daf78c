/*
 * Describes the expected layout of seven tables as fixed data, one class per table. Each
 * constructor fills three properties in order: a list of column descriptors, then a list of index
 * descriptors whose keys point at columns by their 1-based siColId, then a table header holding
 * counts, record size and both lists. GetTableDefn hands back that header, so a caller constructs
 * a class and calls it once. The classes share no state, and each instance builds fresh lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FITEMADD
    {

        /// <summary>
        /// Column descriptors in siColId order, with chained offsets: each lEndPos is lBegPos plus
        /// lMaxLen, and the next column's lBegPos is that lEndPos plus 2.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FITEMADD_col { get; set; }
        /// <summary>
        /// Index descriptors; the header's siPrimaryIdx counts positions in this list, not siIdxId
        /// values.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> FITEMADD_idx { get; set; }
        /// <summary>
        /// Table header that refers to the two lists above, so it is only complete once the
        /// constructor has built them.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl FITEMADD_tab { get; set; }

        /// <summary>
        /// Returns whatever FITEMADD_tab holds; because its setter is public, a caller that
        /// replaced it gets the replacement rather than the constructor's header.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMADD_tab;
        }

        public FITEMADD()
        {
            // Worked offsets: FItemAdd spans 0..8 (lMaxLen 8), FItem starts at 8+2=10, and Answer
            // spans 20..71 (lMaxLen 51). This continues up to MedAlert ending at 170, so widening
            // any column means shifting every later lBegPos and lEndPos and the header's lRecSize.
            FITEMADD_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "FItemAdd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Answer", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AddAlert", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Alert", siType = 96, lPrec = 7, lBegPos = 93, lEndPos = 101, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AddPtNeed", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 113, lEndPos = 120, lMaxLen = 7 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "NumFlag", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "NumValue1", siType = 2, lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "NumValue2", siType = 2, lPrec = 0, lBegPos = 142, lEndPos = 150, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 162, lEndPos = 170, lMaxLen = 8 } },
            };
            // A non-unique key on column 2 (FItem) comes first and the unique primary on column 1
            // second; siFldsInKey equals the length of each siColIdxId array.
            FITEMADD_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMADD", siIdxId = 1, szName = "FITEMADD_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} },
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMADD", siIdxId = 2, szName = "FITEMADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
            };
            // siNumCol 13 and siNumIdx 2 repeat the list counts, and editing a list without them
            // leaves the header inconsistent. lRecSize 172 is the last lEndPos (170) plus 2, and
            // siPrimaryIdx 1 is the zero-based position of FITEMADD_PRIMARY, whose siIdxId is 2.
            // The lists are built first so the header is not given nulls.
            FITEMADD_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FITEMADD", siNumCol = 13, lRecSize = 172, lBufSize = 226, pColumn = FITEMADD_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMADD_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FITEMCOL
    {

        /// <summary>
        /// Fifteen column descriptors, laid out with the same chained offsets as FITEMADD.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FITEMCOL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FITEMCOL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FITEMCOL_tab { get; set; }

        /// <summary>
        /// Returns the header assigned at the end of the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMCOL_tab;
        }

        public FITEMCOL()
        {
            // The three siType 12 columns (AnsDate, EntryDateTime, DeletionDateTime) use lPrec 1
            // with an 8-wide slot, like the siType 2 columns. The siType 1 columns with lPrec 50
            // take 51 positions, one more than lPrec; for example, AnsText spans 40..91.
            FITEMCOL_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Column", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AnsText", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 93, lEndPos = 100, lMaxLen = 7 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 102, lEndPos = 153, lMaxLen = 51 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 155, lEndPos = 163, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "CanChangeText", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "CanDelete", siType = 2, lPrec = 5, lBegPos = 175, lEndPos = 183, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 185, lEndPos = 193, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 195, lEndPos = 203, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 215, lEndPos = 223, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "OrgFItemCol", siType = 2, lPrec = 10, lBegPos = 225, lEndPos = 233, lMaxLen = 8 } },
            };
            // Same index shape as FITEMADD: a non-unique key on FItem (column 2) first and the
            // unique primary on column 1 second.
            FITEMCOL_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMCOL", siIdxId = 1, szName = "FITEMCOL_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} },
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMCOL", siIdxId = 2, szName = "FITEMCOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
            };
            // lRecSize 235 follows from OrgFItemCol ending at 233 plus 2, and siPrimaryIdx 1 again
            // selects the second entry of the index list.
            FITEMCOL_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FITEMCOL", siNumCol = 15, lRecSize = 235, lBufSize = 306, pColumn = FITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMCOL_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FITEMREQ
    {

        /// <summary>
        /// Three column descriptors, the smallest table in this set.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FITEMREQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FITEMREQ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FITEMREQ_tab { get; set; }

        /// <summary>
        /// Returns the header; it shares its column and index lists with the two properties above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMREQ_tab;
        }

        public FITEMREQ()
        {
            // FStatus (siType 96, lPrec 6) gets lMaxLen 7 and spans 20..27, which makes the record
            // size 27 + 2 = 29.
            FITEMREQ_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "FItemReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 } },
            };
            // The first index is composite: siFldsInKey 2 with siColIdxId listing column 2 (FItem)
            // and then column 3 (FStatus). Changing the array means changing siFldsInKey to match
            // its length.
            FITEMREQ_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMREQ", siIdxId = 1, szName = "FITEMREQ_FITEMFSTATUS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3} },
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FITEMREQ", siIdxId = 2, szName = "FITEMREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
            };
            // siPrimaryIdx 1 points at FITEMREQ_PRIMARY, the second list entry; lRecSize 29
            // matches the last column's end plus 2.
            FITEMREQ_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FITEMREQ", siNumCol = 3, lRecSize = 29, lBufSize = 38, pColumn = FITEMREQ_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMREQ_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FORM
    {

        public List<dbCheckShared.stHdrOO4Ocol> FORM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FORM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FORM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORM_tab;
        }

        public FORM()
        {
            // Instructions (siType 1, lPrec 4000) occupies 4001 positions, from 112 to 4113, so
            // CanBeAssigned starts at 4113 + 2 = 4115.
            FORM_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Multiple", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 112, lEndPos = 4113, lMaxLen = 4001 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "CanBeAssigned", siType = 2, lPrec = 5, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8 } },
            };
            // Here the primary key is on Code (column 1, siType 96), while the separate non-unique
            // FORM_ID key is on Id (column 3); its siIdxId is 1 although it is listed first.
            FORM_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FORM", siIdxId = 1, szName = "FORM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3} },
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FORM", siIdxId = 2, szName = "FORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1} },
            };
            // lRecSize 4125 is CanBeAssigned's lEndPos 4123 plus 2; siPrimaryIdx 1 selects
            // FORM_PRIMARY at list position 1.
            FORM_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FORM", siNumCol = 11, lRecSize = 4125, lBufSize = 4170, pColumn = FORM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FORM_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FORMLIST
    {

        public List<dbCheckShared.stHdrOO4Ocol> FORMLIST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FORMLIST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FORMLIST_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMLIST_tab;
        }

        public FORMLIST()
        {
            // Four columns: two siType 96 text columns (ListCode 0..7 and Description 9..40)
            // followed by two 8-wide columns at 42 and 52.
            FORMLIST_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "IsASA", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 } },
            };
            // The only index is the primary, a unique composite key on ListCode (column 1) and
            // Type (column 3) that skips column 2.
            FORMLIST_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FORMLIST", siIdxId = 1, szName = "FORMLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3} },
            };
            // With a single index, siPrimaryIdx is 0, its zero-based position, even though
            // FORMLIST_PRIMARY has siIdxId 1; lRecSize 62 is 60 + 2.
            FORMLIST_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FORMLIST", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = FORMLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMLIST_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FORMRPT
    {

        /// <summary>
        /// Seven column descriptors, including the widest slots of the non-FORM tables.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FORMRPT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FORMRPT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FORMRPT_tab { get; set; }

        /// <summary>
        /// Returns the header; the caller reads columns and indexes through its pColumn and pIndex.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMRPT_tab;
        }

        public FORMRPT()
        {
            // CONTENT has siType 113 and lPrec 1 yet lMaxLen 484 (331..815), so for this type the
            // slot width does not follow from lPrec. FilePath, with lPrec 255, takes 256 positions
            // (73..329).
            FORMRPT_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "FormRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ReportName", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "BeforeProcedure", siType = 1, lPrec = 50, lBegPos = 817, lEndPos = 868, lMaxLen = 51 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AfterProcedure", siType = 1, lPrec = 50, lBegPos = 870, lEndPos = 921, lMaxLen = 51 } },
            };
            // A single unique primary index on column 1 (FormRpt); no separate key exists on FItem
            // here, unlike the FITEM tables.
            FORMRPT_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FORMRPT", siIdxId = 1, szName = "FORMRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
            };
            // lRecSize 923 comes from AfterProcedure ending at 921 plus 2; siPrimaryIdx 0 because
            // the primary is the only index.
            FORMRPT_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FORMRPT", siNumCol = 7, lRecSize = 923, lBufSize = 942, pColumn = FORMRPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMRPT_idx };
        }
    }
    /// <summary>
    /// pso table info 
    /// Table definition as took from an original WPData
    /// </summary>
    public class FORMSIG
    {

        /// <summary>
        /// Seven column descriptors, following the same offset chaining.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> FORMSIG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FORMSIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FORMSIG_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMSIG_tab;
        }

        public FORMSIG()
        {
            // FormCode (siType 96, lPrec 6) takes 7 positions, 10..17, so FItem starts at 17 + 2 =
            // 19 rather than at 20. Every later column keeps that odd offset, through NameRequired
            // ending at 90.
            FORMSIG_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "FormSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Required", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 } },
                { new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 } },
            };
            // One unique primary index on column 1 (FormSig); siFldsInKey 1 matches the single
            // entry in siColIdxId.
            FORMSIG_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex() { szTableName = "FORMSIG", siIdxId = 1, szName = "FORMSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
            };
            // lRecSize 92 is NameRequired's lEndPos 90 plus 2; siNumCol 7 and siNumIdx 1 match the
            // two lists above.
            FORMSIG_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FORMSIG", siNumCol = 7, lRecSize = 92, lBufSize = 114, pColumn = FORMSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMSIG_idx };
        }
    }

}
