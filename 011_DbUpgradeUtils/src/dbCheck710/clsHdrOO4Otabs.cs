/*
 * Builds fixed schema descriptions for eight tables, one class per table, entirely from literals
 * in each constructor. Each constructor fills a column list and an index list, then wraps both in
 * a table record whose pColumn and pIndex hold those same list objects. GetTableDefn returns that
 * record, so a caller only needs to construct the class and call it; there is no other shared
 * state or call order. Offsets, record sizes, key lengths and counts are all hard-coded and must
 * be kept consistent with one another by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Describes MTESTRES: fifteen columns and two indexes, a non-unique one on column 2 listed
    /// first and the unique primary one on column 1 listed second.
    /// </summary>
    public class MTESTRES
    {
        /// <summary>
        /// This list is the same object as the table's pColumn, so adding or removing entries after
        /// construction also changes what GetTableDefn returns; assigning a new list through the
        /// setter does not, because the table keeps the old reference.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        public stHdrOO4Otbl MTESTRES_tab { get; set; }

        /// <summary>
        /// Returns whatever MTESTRES_tab holds, which is the record built in the constructor unless
        /// a caller has replaced it through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTRES_tab;
        }
        public MTESTRES()
        {
            MTESTRES_col = new List<stHdrOO4Ocol>();
            MTESTRES_idx = new List<stHdrOO4Oindex>();
            // siPrimaryIdx on the table is 1, which matches the zero-based position of
            // MTESTRES_PRIMARY in this list, not its siIdxId of 2, so inserting an index ahead of
            // it shifts that position. siColIdxId holds column ids counted from 1, so { 2 } refers
            // to MTestReq.
            MTESTRES_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTRES", siIdxId = 1, szName = "MTESTRES_MTESTREQKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // lKeyLen 10 is the key column's lMaxLen of 8 plus 2, the same gap that separates
            // columns in the record.
            MTESTRES_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTRES", siIdxId = 2, szName = "MTESTRES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Each column starts 2 past the previous column's lEndPos, and lEndPos is lBegPos plus
            // lMaxLen; MTestRes runs from 0 to 8, so MTestReq begins at 10. Columns with siType 2
            // or 12 take lMaxLen 8 whatever their lPrec.
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "MTestRes", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "ResultNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            // With siType 96, as with siType 1 below, lMaxLen is one more than lPrec, so 7 gives 8
            // and the column still fits the 10-byte step to 40.
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "ObservationDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "AnalysisDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            // Wider columns break the 10-byte step: ResultValue has lMaxLen 256, so it runs from
            // 70 to 326 and ResultUnits begins at 328.
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "ResultValue", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "ResultUnits", siType = 1, lPrec = 255, lBegPos = 328, lEndPos = 584, lMaxLen = 256 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "ReferenceRange", siType = 1, lPrec = 60, lBegPos = 586, lEndPos = 647, lMaxLen = 61 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "Abnormal", siType = 1, lPrec = 15, lBegPos = 649, lEndPos = 665, lMaxLen = 16 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "Status", siType = 1, lPrec = 15, lBegPos = 667, lEndPos = 683, lMaxLen = 16 });
            // At 685 + 4001 = 4686, Note is the widest column and pushes Audit out to 4688.
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 685, lEndPos = 4686, lMaxLen = 4001 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4688, lEndPos = 4696, lMaxLen = 8 });
            MTESTRES_col.Add(new stHdrOO4Ocol { siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4698, lEndPos = 4706, lMaxLen = 8 });
            // lRecSize is the last lEndPos plus 2 (4706 + 2 = 4708). siNumCol and siNumIdx repeat
            // the list counts as literals, so adding a column means updating them, lRecSize and
            // every later offset. lBufSize is a separate literal that is larger than lRecSize.
            MTESTRES_tab = new stHdrOO4Otbl { szTableName = "MTESTRES", siNumCol = 15, lRecSize = 4708, lBufSize = 4754, pColumn = MTESTRES_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTRES_idx };
        }
    }


    /// <summary>
    /// Has the same shape as MTESTRES: nine columns, a non-unique index on column 2 listed first
    /// and the unique primary on column 1 second, hence siPrimaryIdx 1.
    /// </summary>
    public class MTESTSPM
    {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTSPM_tab;
        }
        public MTESTSPM()
        {
            MTESTSPM_col = new List<stHdrOO4Ocol>();
            MTESTSPM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 again comes from the key column's lMaxLen of 8 plus 2.
            MTESTSPM_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTSPM", siIdxId = 1, szName = "MTESTSPM_MTESTORDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            MTESTSPM_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTSPM", siIdxId = 2, szName = "MTESTSPM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "MTestSpm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "SpecimenNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "CollectionDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            // SpecimenType has siType 1 and lPrec 15, so it gets lMaxLen 16. It ends at 56 and
            // Condition starts at 58 rather than 50, which moves every later offset off the
            // 10-byte step.
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "SpecimenType", siType = 1, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Condition", siType = 1, lPrec = 255, lBegPos = 58, lEndPos = 314, lMaxLen = 256 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "RejectReason", siType = 1, lPrec = 255, lBegPos = 316, lEndPos = 572, lMaxLen = 256 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 574, lEndPos = 582, lMaxLen = 8 });
            MTESTSPM_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 584, lEndPos = 592, lMaxLen = 8 });
            // Deleted ends at 592, and adding 2 gives lRecSize 594. siPrimaryIdx 1 points at the
            // second entry, MTESTSPM_PK.
            MTESTSPM_tab = new stHdrOO4Otbl { szTableName = "MTESTSPM", siNumCol = 9, lRecSize = 594, lBufSize = 626, pColumn = MTESTSPM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTSPM_idx };
        }
    }


    /// <summary>
    /// Describes MUATTEST: seven columns and one unique composite primary index. Because that index
    /// is first in the list, siPrimaryIdx is 0.
    /// </summary>
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST_tab;
        }
        public MUATTEST()
        {
            MUATTEST_col = new List<stHdrOO4Ocol>();
            MUATTEST_idx = new List<stHdrOO4Oindex>();
            // The key lists columns 1, 2, 3, 4 and 7 in key order and skips Attest and Exclusion
            // (5 and 6). siFldsInKey must equal the array length, and lKeyLen 50 is five key
            // columns of lMaxLen 8 plus 2 each.
            MUATTEST_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 } });
            // Every column here has siType 2 and lMaxLen 8, so offsets advance evenly by 10 and
            // lRecSize is 68 + 2 = 70.
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            MUATTEST_tab = new stHdrOO4Otbl { szTableName = "MUATTEST", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST_idx };
        }
    }


    /// <summary>
    /// Repeats every column, index and size literal of MUATTEST under a different table and index
    /// name, so a layout change to one of these tables does not carry over to the others.
    /// </summary>
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST2_tab;
        }
        public MUATTEST2()
        {
            MUATTEST2_col = new List<stHdrOO4Ocol>();
            MUATTEST2_idx = new List<stHdrOO4Oindex>();
            // Apart from the names, this index is identical to the MUATTEST one: key columns 1, 2,
            // 3, 4, 7 and lKeyLen 50.
            MUATTEST2_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 } });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            MUATTEST2_tab = new stHdrOO4Otbl { szTableName = "MUATTEST2", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST2_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST2_idx };
        }
    }


    /// <summary>
    /// Is a third copy of the MUATTEST layout that differs only in its table and index names.
    /// </summary>
    public class MUATTEST3
    {
        public List<stHdrOO4Ocol> MUATTEST3_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST3_idx { get; set; }
        public stHdrOO4Otbl MUATTEST3_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST3_tab;
        }
        public MUATTEST3()
        {
            MUATTEST3_col = new List<stHdrOO4Ocol>();
            MUATTEST3_idx = new List<stHdrOO4Oindex>();
            MUATTEST3_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST3", siIdxId = 1, szName = "MUATTEST3_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 } });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });
            // siNumCol 7, lRecSize 70 and lBufSize 106 match MUATTEST exactly.
            MUATTEST3_tab = new stHdrOO4Otbl { szTableName = "MUATTEST3", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST3_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST3_idx };
        }
    }


    /// <summary>
    /// Describes MUAUDIT: six columns with a single unique primary index on column 1, Id.
    /// </summary>
    public class MUAUDIT
    {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; }
        public stHdrOO4Otbl MUAUDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUAUDIT_tab;
        }
        public MUAUDIT()
        {
            MUAUDIT_col = new List<stHdrOO4Ocol>();
            MUAUDIT_idx = new List<stHdrOO4Oindex>();
            MUAUDIT_idx.Add(new stHdrOO4Oindex { szTableName = "MUAUDIT", siIdxId = 1, szName = "MUAUDIT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            // VendorName has siType 1 and lPrec 100, so it gets lMaxLen 101; it runs from 20 to
            // 121, and the next column begins at 123.
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51 });
            // ApiParams runs from 176 to 176 + 1001 = 1177, which pushes the timestamp to 1179.
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001 });
            // This is the only siType 0 column in these tables; its lMaxLen of 12 is lPrec 11 plus
            // one. It ends at 1191, so lRecSize is 1193.
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12 });
            MUAUDIT_tab = new stHdrOO4Otbl { szTableName = "MUAUDIT", siNumCol = 6, lRecSize = 1193, lBufSize = 1206, pColumn = MUAUDIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUAUDIT_idx };
        }
    }


    /// <summary>
    /// Describes MUSERTICKET: three columns with a single unique primary index on column 1.
    /// </summary>
    public class MUSERTICKET
    {
        public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl MUSERTICKET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUSERTICKET_tab;
        }
        public MUSERTICKET()
        {
            MUSERTICKET_col = new List<stHdrOO4Ocol>();
            MUSERTICKET_idx = new List<stHdrOO4Oindex>();
            MUSERTICKET_idx.Add(new stHdrOO4Oindex { szTableName = "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            // Date has lPrec 1 but, being siType 12, still takes lMaxLen 8; it runs from 20 to 28,
            // so lRecSize is 30.
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUSERTICKET_tab = new stHdrOO4Otbl { szTableName = "MUSERTICKET", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = MUSERTICKET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUSERTICKET_idx };
        }
    }


    /// <summary>
    /// Describes NEEDCODE, whose single primary key is a siType 96 column rather than a siType 2
    /// one.
    /// </summary>
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDCODE_tab;
        }
        public NEEDCODE()
        {
            NEEDCODE_col = new List<stHdrOO4Ocol>();
            NEEDCODE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is NeedCode's lMaxLen of 7 plus 2, which shows that the key length follows
            // the key column's width rather than a fixed 10.
            NEEDCODE_idx.Add(new stHdrOO4Oindex { szTableName = "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // NeedCode has lPrec 6 and lMaxLen 7 and runs from 0 to 7, so Description begins at 9
            // and ends at 9 + 31 = 40.
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 });
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });
            // Inactive ends at 50, and 50 + 2 gives lRecSize 52; siPrimaryIdx 0 is the only index.
            NEEDCODE_tab = new stHdrOO4Otbl { szTableName = "NEEDCODE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = NEEDCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDCODE_idx };
        }
    }

}
