/*
 * Describes three fixed-layout tables as plain data. Each class's constructor fills a column list
 * and an index list, then builds a table header that points at both, and GetTableDefn hands that
 * header to its caller. Nothing is read from a database or a file, and every number is a literal.
 * Within a record, each column starts two bytes after the previous one ends, so the record size is
 * the last lEndPos plus two. Likewise, each index key length is the sum of its columns' lMaxLen
 * plus two per column. An instance is complete as soon as its constructor returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

using System.Windows.Forms;


using exNameLookup = System.Collections.Generic.Dictionary<string, string>;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Layout of a detail table: 70 columns and one non-unique index on Batch, over an 802-byte
    /// record.
    /// </summary>
    public class AR_RECON_SAVED_DATA_DTL
    {

        /// <summary>
        /// Column descriptors in siColId order, 1 through 70; the index entries name their key
        /// columns by these siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_DTL_col { get; set; }
        /// <summary>
        /// Index descriptors, filled in the constructor and also handed to the table header's
        /// pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_DTL_idx { get; set; }
        /// <summary>
        /// Table header, built last in the constructor from the two lists above; GetTableDefn
        /// returns it.
        /// </summary>
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_DTL_tab { get; set; }

        /// <summary>
        /// Returns whatever header the property holds at call time without rebuilding anything, so
        /// a caller that reassigns the public setter changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_DTL_tab;
        }

        /// <summary>
        /// Builds the columns, then the index, then the header. The header must come last because
        /// pColumn and pIndex read the list properties, which are still null until they are
        /// assigned.
        /// </summary>
        public AR_RECON_SAVED_DATA_DTL()
        {

            // In each entry, lEndPos equals lBegPos plus lMaxLen, and the next lBegPos is the
            // previous lEndPos plus 2: Batch spans 0 to 8 and History starts at 10. Every siType 2
            // and 12 column is 8 bytes, while siType 96 and 1 columns take lMaxLen = lPrec + 1.
            // For example, Producer with lPrec 10 takes 11 bytes at 90 to 101, and Description
            // with lPrec 60 takes 61 bytes at 142 to 203.
            AR_RECON_SAVED_DATA_DTL_col = new List<stHdrOO4Ocol>()
            {

                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 2, szName = "History", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 3, szName = "HistoryType", siType = 2,  lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 4, szName = "OrigRecNo", siType = 2,  lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2,  lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 6, szName = "Id", siType = 2,  lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 7, szName = "Treatment", siType = 2,  lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 8, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 9, szName = "TreatmentDate", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 10, szName = "Producer", siType = 96,  lPrec = 10, lBegPos = 90, lEndPos = 101, lMaxLen = 11 } ,
                new stHdrOO4Ocol { siColId = 11, szName = "Procedure", siType = 96,  lPrec = 7, lBegPos = 103, lEndPos = 111, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 12, szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 13, szName = "Family", siType = 2,  lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 14, szName = "Code", siType = 96,  lPrec = 6, lBegPos = 133, lEndPos = 140, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 15, szName = "Description", siType = 1,  lPrec = 60, lBegPos = 142, lEndPos = 203, lMaxLen = 61 } ,
                new stHdrOO4Ocol { siColId = 16, szName = "Company1", siType = 96,  lPrec = 6, lBegPos = 205, lEndPos = 212, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 17, szName = "ReportDepartment", siType = 96,  lPrec = 6, lBegPos = 214, lEndPos = 221, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 18, szName = "ReportDiscipline", siType = 96,  lPrec = 15, lBegPos = 223, lEndPos = 239, lMaxLen = 16 } ,
                new stHdrOO4Ocol { siColId = 19, szName = "ReportProcedure", siType = 96,  lPrec = 7, lBegPos = 241, lEndPos = 249, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 20, szName = "ReportPractice", siType = 2,  lPrec = 5, lBegPos = 251, lEndPos = 259, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 21, szName = "ReportClaimDoctor", siType = 96,  lPrec = 10, lBegPos = 261, lEndPos = 272, lMaxLen = 11 } ,
                new stHdrOO4Ocol { siColId = 22, szName = "ReportLocation", siType = 96,  lPrec = 6, lBegPos = 274, lEndPos = 281, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 23, szName = "ReportEntryUser", siType = 2,  lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 24, szName = "ReportAppUser", siType = 2,  lPrec = 10, lBegPos = 293, lEndPos = 301, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 25, szName = "ReportCustom1", siType = 96,  lPrec = 6, lBegPos = 303, lEndPos = 310, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 26, szName = "ReportCustom2", siType = 96,  lPrec = 6, lBegPos = 312, lEndPos = 319, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 27, szName = "ReportProducer", siType = 96,  lPrec = 10, lBegPos = 321, lEndPos = 332, lMaxLen = 11 } ,
                new stHdrOO4Ocol { siColId = 28, szName = "ReportTypeCode", siType = 96,  lPrec = 1, lBegPos = 334, lEndPos = 336, lMaxLen = 2 } ,
                new stHdrOO4Ocol { siColId = 29, szName = "ReportPGroup", siType = 96,  lPrec = 6, lBegPos = 338, lEndPos = 345, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 30, szName = "ReportYear", siType = 2,  lPrec = 10, lBegPos = 347, lEndPos = 355, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 31, szName = "ReportCustomCode1", siType = 96,  lPrec = 6, lBegPos = 357, lEndPos = 364, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 32, szName = "ReportCustomCode2", siType = 96,  lPrec = 6, lBegPos = 366, lEndPos = 373, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 33, szName = "ReportCustomCode3", siType = 96,  lPrec = 6, lBegPos = 375, lEndPos = 382, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 34, szName = "ReportCustomCode4", siType = 96,  lPrec = 6, lBegPos = 384, lEndPos = 391, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 35, szName = "ReportCustomCode5", siType = 96,  lPrec = 6, lBegPos = 393, lEndPos = 400, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 36, szName = "ReportCustomCode6", siType = 96,  lPrec = 6, lBegPos = 402, lEndPos = 409, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 37, szName = "ReportCustomCode7", siType = 96,  lPrec = 6, lBegPos = 411, lEndPos = 418, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 38, szName = "ReportCustomCode8", siType = 96,  lPrec = 6, lBegPos = 420, lEndPos = 427, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 39, szName = "ReportCustomCode9", siType = 96,  lPrec = 6, lBegPos = 429, lEndPos = 436, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 40, szName = "ReportCustomCode10", siType = 96,  lPrec = 6, lBegPos = 438, lEndPos = 445, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 41, szName = "ReportGroupBy1", siType = 2,  lPrec = 0, lBegPos = 447, lEndPos = 455, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 42, szName = "ReportGroupBy1Description", siType = 96,  lPrec = 23, lBegPos = 457, lEndPos = 481, lMaxLen = 24 } ,
                new stHdrOO4Ocol { siColId = 43, szName = "ReportGroupBy2", siType = 2,  lPrec = 0, lBegPos = 483, lEndPos = 491, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 44, szName = "ReportGroupBy2Description", siType = 96,  lPrec = 23, lBegPos = 493, lEndPos = 517, lMaxLen = 24 } ,
                new stHdrOO4Ocol { siColId = 45, szName = "ReportFromDate", siType = 12, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 46, szName = "ReportToDate", siType = 12, lPrec = 1, lBegPos = 529, lEndPos = 537, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 47, szName = "ReportIsDetailed", siType = 2,  lPrec = 0, lBegPos = 539, lEndPos = 547, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 48, szName = "ReportIncludeUnallocated", siType = 2,  lPrec = 0, lBegPos = 549, lEndPos = 557, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 49, szName = "ReportHistoryTypeDescription", siType = 96,  lPrec = 30, lBegPos = 559, lEndPos = 590, lMaxLen = 31 } ,
                new stHdrOO4Ocol { siColId = 50, szName = "ReportOldTotal", siType = 2,  lPrec = 0, lBegPos = 592, lEndPos = 600, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 51, szName = "ReportTotal", siType = 2,  lPrec = 0, lBegPos = 602, lEndPos = 610, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 52, szName = "ReportTotalChange", siType = 2,  lPrec = 0, lBegPos = 612, lEndPos = 620, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 53, szName = "ReportOldInsTotal", siType = 2,  lPrec = 0, lBegPos = 622, lEndPos = 630, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 54, szName = "ReportInsTotal", siType = 2,  lPrec = 0, lBegPos = 632, lEndPos = 640, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 55, szName = "ReportInsTotalChange", siType = 2,  lPrec = 0, lBegPos = 642, lEndPos = 650, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 56, szName = "ReportOldPayed", siType = 2,  lPrec = 0, lBegPos = 652, lEndPos = 660, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 57, szName = "ReportPayed", siType = 2,  lPrec = 0, lBegPos = 662, lEndPos = 670, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 58, szName = "ReportPayedChange", siType = 2,  lPrec = 0, lBegPos = 672, lEndPos = 680, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 59, szName = "ReportOldInsPayed", siType = 2,  lPrec = 0, lBegPos = 682, lEndPos = 690, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 60, szName = "ReportInsPayed", siType = 2,  lPrec = 0, lBegPos = 692, lEndPos = 700, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 61, szName = "ReportInsPayedChange", siType = 2,  lPrec = 0, lBegPos = 702, lEndPos = 710, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 62, szName = "ReportOldPtAdj", siType = 2,  lPrec = 0, lBegPos = 712, lEndPos = 720, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 63, szName = "ReportPtAdj", siType = 2,  lPrec = 0, lBegPos = 722, lEndPos = 730, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 64, szName = "ReportPtAdjChange", siType = 2,  lPrec = 0, lBegPos = 732, lEndPos = 740, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 65, szName = "ReportOldInsAdj", siType = 2,  lPrec = 0, lBegPos = 742, lEndPos = 750, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 66, szName = "ReportInsAdj", siType = 2,  lPrec = 0, lBegPos = 752, lEndPos = 760, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 67, szName = "ReportInsAdjChange", siType = 2,  lPrec = 0, lBegPos = 762, lEndPos = 770, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 68, szName = "ReportOldInsTransfer", siType = 2,  lPrec = 0, lBegPos = 772, lEndPos = 780, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 69, szName = "ReportInsTransfer", siType = 2,  lPrec = 0, lBegPos = 782, lEndPos = 790, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 70, szName = "ReportInsTransferChange", siType = 2,  lPrec = 0, lBegPos = 792, lEndPos = 800, lMaxLen = 8 }
            };


            // Indexes are collected in this local list and only then stored in the property.
            List<stHdrOO4Oindex> temp_idx4Oindex = new List<stHdrOO4Oindex>();

            // Non-unique single-column key on Batch (siColId 1). lKeyLen 10 is Batch's 8-byte
            // lMaxLen plus 2, the same spacing the record uses. In every index in this file,
            // siFldsInKey equals the number of ids in siColIdxId.
            temp_idx4Oindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "AR_RECON_SAVED_DATA_DTL",
                    siIdxId = 1,
                    szName = "AR_RECON_SAVED_DATA_DTL_IDX1",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
            // Assigned here, before the header below reads it into pIndex.
            AR_RECON_SAVED_DATA_DTL_idx = temp_idx4Oindex;

            // siNumCol 70 and siNumIdx 1 match the list counts, and lRecSize 802 is
            // ReportInsTransferChange's lEndPos 800 plus 2. These are literals, not computed from
            // the lists, so adding a column or index means updating them by hand. lBufSize is
            // another literal that is not derived from the column list here.
            AR_RECON_SAVED_DATA_DTL_tab = new stHdrOO4Otbl
            {
                szTableName = "AR_RECON_SAVED_DATA_DTL",
                siNumCol = 70,
                lRecSize = 802,
                lBufSize = 1098,
                pColumn = AR_RECON_SAVED_DATA_DTL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AR_RECON_SAVED_DATA_DTL_idx,
            };

        }
    }


    /// <summary>
    /// Layout of a header table: 21 columns and three indexes over a 241-byte record.
    /// </summary>
    public class AR_RECON_SAVED_DATA_HDR
    {

        /// <summary>
        /// Column descriptors in siColId order, 1 through 21; the three indexes refer to them by
        /// these ids.
        /// </summary>
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        /// <summary>
        /// Three index descriptors, also handed to the table header's pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        /// <summary>
        /// Table header, built at the end of the constructor from the two lists.
        /// </summary>
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }

        /// <summary>
        /// Returns the header the property currently holds, without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_HDR_tab;
        }

        /// <summary>
        /// Follows the same order as the detail class: columns, then indexes, then the header that
        /// refers to both, since the header reads the list properties as it is built.
        /// </summary>
        public AR_RECON_SAVED_DATA_HDR()
        {

            // Offsets use the same two-byte gap. Department (siType 96, lPrec 6) takes only 7
            // bytes at 40 to 47, so FromDate starts at 49 rather than 50. Every later offset is
            // therefore one lower than in an all-8-byte layout, ending with EndDateTime at 231 to
            // 239.
            AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>()
            {

                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 2, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 3, szName = "FirstRunDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 4, szName = "LastRunDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 5, szName = "Department", siType = 96,  lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 } ,
                new stHdrOO4Ocol { siColId = 6, szName = "FromDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 7, szName = "ToDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 8, szName = "GroupBy1", siType = 2,  lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 9, szName = "GroupBy1Description", siType = 96,  lPrec = 23, lBegPos = 79, lEndPos = 103, lMaxLen = 24 } ,
                new stHdrOO4Ocol { siColId = 10, szName = "GroupBy2", siType = 2,  lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 11, szName = "GroupBy2Description", siType = 96,  lPrec = 23, lBegPos = 115, lEndPos = 139, lMaxLen = 24 } ,
                new stHdrOO4Ocol { siColId = 12, szName = "IsDetailed", siType = 2,  lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 13, szName = "IncludeUnallocated", siType = 2,  lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 14, szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 161, lEndPos = 169, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 15, szName = "OrigRecNo", siType = 2,  lPrec = 10, lBegPos = 171, lEndPos = 179, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 16, szName = "BeginningBalance", siType = 2,  lPrec = 0, lBegPos = 181, lEndPos = 189, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 17, szName = "PeriodBalance", siType = 2,  lPrec = 0, lBegPos = 191, lEndPos = 199, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 18, szName = "EndingBalance", siType = 2,  lPrec = 0, lBegPos = 201, lEndPos = 209, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 19, szName = "ReportType", siType = 2,  lPrec = 10, lBegPos = 211, lEndPos = 219, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 20, szName = "StartDateTime", siType = 12, lPrec = 1, lBegPos = 221, lEndPos = 229, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 21, szName = "EndDateTime", siType = 12, lPrec = 1, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
            };


            // Indexes are added in siIdxId order 1, 2, 3.
            List<stHdrOO4Oindex> temp_idx4Oindex = new List<stHdrOO4Oindex>();

            // Unique key on Batch alone; lKeyLen 10 is Batch's 8 bytes plus 2.
            temp_idx4Oindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "AR_RECON_SAVED_DATA_HDR",
                    siIdxId = 1,
                    szName = "AR_RECON_SAVED_DATA_HDR_IDX1",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
            // Unique eight-column key whose field order follows the listed ids, not column order:
            // Department comes first and Batch last. lKeyLen 79 is 7 for Department plus 8 for
            // each of the other seven columns, giving 63, plus 2 for each of the eight columns,
            // giving 16 more.
            temp_idx4Oindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "AR_RECON_SAVED_DATA_HDR",
                    siIdxId = 2,
                    szName = "AR_RECON_SAVED_DATA_HDR_IDX2",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 8,
                    lKeyLen = 79,
                    siColIdxId = new short[] { 5, 6, 7, 8, 10, 13, 19, 1, }
                }
            );
            // Non-unique key on Department and ToDate: (7 + 2) + (8 + 2) gives lKeyLen 19.
            temp_idx4Oindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "AR_RECON_SAVED_DATA_HDR",
                    siIdxId = 3,
                    szName = "AR_RECON_SAVED_DATA_HDR_IDX3",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 5, 7, }
                }
            );
            // Assigned here, before the header below reads it into pIndex.
            AR_RECON_SAVED_DATA_HDR_idx = temp_idx4Oindex;

            // siNumCol 21 and siNumIdx 3 match the list counts, and lRecSize 241 is EndDateTime's
            // lEndPos 239 plus 2. lBufSize is a separate literal.
            AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl
            {
                szTableName = "AR_RECON_SAVED_DATA_HDR",
                siNumCol = 21,
                lRecSize = 241,
                lBufSize = 338,
                pColumn = AR_RECON_SAVED_DATA_HDR_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = AR_RECON_SAVED_DATA_HDR_idx,
            };

        }
    }


    /// <summary>
    /// Layout of a small table of three 8-byte columns with one index on its first two columns.
    /// </summary>
    public class ATACCESS
    {

        /// <summary>
        /// Three column descriptors: AtTab, SLevel and Access.
        /// </summary>
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        /// <summary>
        /// Single index descriptor, flagged both primary and unique.
        /// </summary>
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        /// <summary>
        /// Table header referring to the two lists.
        /// </summary>
        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        /// <summary>
        /// Returns the header the property currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }

        /// <summary>
        /// Builds the columns, the index and the header in that order, as the other two classes do.
        /// </summary>
        public ATACCESS()
        {

            // Three 8-byte columns at 0, 10 and 20. lPrec varies (10, 10, 5) while lMaxLen stays
            // 8, so for siType 2 the stored width here does not follow lPrec.
            ATACCESS_col = new List<stHdrOO4Ocol>()
            {

                new stHdrOO4Ocol { siColId = 1, szName = "AtTab", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } ,
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2,  lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };


            List<stHdrOO4Oindex> temp_idx4Oindex = new List<stHdrOO4Oindex>();

            // The only index in this file with siPrimary 1: a key on AtTab then SLevel, flagged
            // unique, so each pair of those values is marked to appear once. lKeyLen 20 is (8 + 2)
            // for each of the two columns.
            temp_idx4Oindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ATACCESS",
                    siIdxId = 1,
                    szName = "ATACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2, }
                }
            );
            // Assigned here, before the header below reads it into pIndex.
            ATACCESS_idx = temp_idx4Oindex;

            // lRecSize 30 is Access's lEndPos 28 plus 2, and siNumCol 3 and siNumIdx 1 match the
            // list counts. lBufSize 42 is a separate literal not derived from the columns here.
            ATACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ATACCESS",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATACCESS_idx,
            };

        }
    }


}
