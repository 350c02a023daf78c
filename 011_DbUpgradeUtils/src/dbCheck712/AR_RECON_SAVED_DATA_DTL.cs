using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of AR_RECON_SAVED_DATA_DTL for this database level. The upgrade check
    /// compares an existing table against the column, index and table values built in the
    /// constructor, so any change here alters what counts as a matching table.
    /// </summary>
    public class AR_RECON_SAVED_DATA_DTL
    {
        /// <summary>
        /// Columns are listed in siColId order from 1 to 71. Index definitions refer to columns by
        /// these ids, so renumbering or reordering breaks the index lists.
        /// </summary>
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_DTL_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_DTL_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_DTL_tab { get; set; }

        /// <summary>
        /// Returns the definition built by the constructor. It is null only if a caller has cleared
        /// the settable property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_DTL_tab;
        }

        /// <summary>
        /// Builds the column list first, because both the index list and the table record point
        /// back to it. The counts and sizes in the table record must agree with the column and
        /// index lists.
        /// </summary>
        public AR_RECON_SAVED_DATA_DTL()
        {
            // Each column starts two bytes past the previous column's end. For example, Batch ends
            // at 8 and History begins at 10. Numeric and date columns take 8 bytes, such as 0 to
            // 8. The columns of type 96 and 1 take lPrec + 1 bytes, such as Producer with lPrec 10
            // and lMaxLen 11, spanning 90 to 101. Several numeric Report columns carry lPrec 0
            // while the others carry 5 or 10, so that value is compared as given. A changed width
            // has to shift every later lBegPos and lEndPos and also lRecSize.
            AR_RECON_SAVED_DATA_DTL_col = new List<stHdrOO4Ocol>
             {
                          new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = (long)10, lBegPos = (long)0, lEndPos = (long)8, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 2, szName = "History", siType = 2, lPrec = (long)10, lBegPos = (long)10, lEndPos = (long)18, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 3, szName = "HistoryType", siType = 2, lPrec = (long)5, lBegPos = (long)20, lEndPos = (long)28, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 4, szName = "OrigRecNo", siType = 2, lPrec = (long)10, lBegPos = (long)30, lEndPos = (long)38, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = (long)5, lBegPos = (long)40, lEndPos = (long)48, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 6, szName = "Id", siType = 2, lPrec = (long)10, lBegPos = (long)50, lEndPos = (long)58, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 7, szName = "Treatment", siType = 2, lPrec = (long)5, lBegPos = (long)60, lEndPos = (long)68, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 8, szName = "ModifiedDate", siType = 12, lPrec = (long)1, lBegPos = (long)70, lEndPos = (long)78, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 9, szName = "TreatmentDate", siType = 12, lPrec = (long)1, lBegPos = (long)80, lEndPos = (long)88, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 10, szName = "Producer", siType = 96, lPrec = (long)10, lBegPos = (long)90, lEndPos = (long)101, lMaxLen = (long)11 }
                         , new stHdrOO4Ocol { siColId = 11, szName = "Procedure", siType = 96, lPrec = (long)7, lBegPos = (long)103, lEndPos = (long)111, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 12, szName = "Patient", siType = 2, lPrec = (long)10, lBegPos = (long)113, lEndPos = (long)121, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 13, szName = "Family", siType = 2, lPrec = (long)10, lBegPos = (long)123, lEndPos = (long)131, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 14, szName = "Code", siType = 96, lPrec = (long)6, lBegPos = (long)133, lEndPos = (long)140, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 15, szName = "Description", siType = 1, lPrec = (long)60, lBegPos = (long)142, lEndPos = (long)203, lMaxLen = (long)61 }
                         , new stHdrOO4Ocol { siColId = 16, szName = "Company1", siType = 96, lPrec = (long)6, lBegPos = (long)205, lEndPos = (long)212, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 17, szName = "ReportDepartment", siType = 96, lPrec = (long)6, lBegPos = (long)214, lEndPos = (long)221, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 18, szName = "ReportDiscipline", siType = 96, lPrec = (long)15, lBegPos = (long)223, lEndPos = (long)239, lMaxLen = (long)16 }
                         , new stHdrOO4Ocol { siColId = 19, szName = "ReportProcedure", siType = 96, lPrec = (long)7, lBegPos = (long)241, lEndPos = (long)249, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 20, szName = "ReportPractice", siType = 2, lPrec = (long)5, lBegPos = (long)251, lEndPos = (long)259, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 21, szName = "ReportClaimDoctor", siType = 96, lPrec = (long)10, lBegPos = (long)261, lEndPos = (long)272, lMaxLen = (long)11 }
                         , new stHdrOO4Ocol { siColId = 22, szName = "ReportLocation", siType = 96, lPrec = (long)6, lBegPos = (long)274, lEndPos = (long)281, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 23, szName = "ReportEntryUser", siType = 2, lPrec = (long)10, lBegPos = (long)283, lEndPos = (long)291, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 24, szName = "ReportAppUser", siType = 2, lPrec = (long)10, lBegPos = (long)293, lEndPos = (long)301, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 25, szName = "ReportCustom1", siType = 96, lPrec = (long)6, lBegPos = (long)303, lEndPos = (long)310, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 26, szName = "ReportCustom2", siType = 96, lPrec = (long)6, lBegPos = (long)312, lEndPos = (long)319, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 27, szName = "ReportProducer", siType = 96, lPrec = (long)10, lBegPos = (long)321, lEndPos = (long)332, lMaxLen = (long)11 }
                         , new stHdrOO4Ocol { siColId = 28, szName = "ReportTypeCode", siType = 96, lPrec = (long)1, lBegPos = (long)334, lEndPos = (long)336, lMaxLen = (long)2 }
                         , new stHdrOO4Ocol { siColId = 29, szName = "ReportPGroup", siType = 96, lPrec = (long)6, lBegPos = (long)338, lEndPos = (long)345, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 30, szName = "ReportYear", siType = 2, lPrec = (long)10, lBegPos = (long)347, lEndPos = (long)355, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 31, szName = "ReportCustomCode1", siType = 96, lPrec = (long)6, lBegPos = (long)357, lEndPos = (long)364, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 32, szName = "ReportCustomCode2", siType = 96, lPrec = (long)6, lBegPos = (long)366, lEndPos = (long)373, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 33, szName = "ReportCustomCode3", siType = 96, lPrec = (long)6, lBegPos = (long)375, lEndPos = (long)382, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 34, szName = "ReportCustomCode4", siType = 96, lPrec = (long)6, lBegPos = (long)384, lEndPos = (long)391, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 35, szName = "ReportCustomCode5", siType = 96, lPrec = (long)6, lBegPos = (long)393, lEndPos = (long)400, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 36, szName = "ReportCustomCode6", siType = 96, lPrec = (long)6, lBegPos = (long)402, lEndPos = (long)409, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 37, szName = "ReportCustomCode7", siType = 96, lPrec = (long)6, lBegPos = (long)411, lEndPos = (long)418, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 38, szName = "ReportCustomCode8", siType = 96, lPrec = (long)6, lBegPos = (long)420, lEndPos = (long)427, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 39, szName = "ReportCustomCode9", siType = 96, lPrec = (long)6, lBegPos = (long)429, lEndPos = (long)436, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 40, szName = "ReportCustomCode10", siType = 96, lPrec = (long)6, lBegPos = (long)438, lEndPos = (long)445, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 41, szName = "ReportGroupBy1", siType = 2, lPrec = (long)0, lBegPos = (long)447, lEndPos = (long)455, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 42, szName = "ReportGroupBy1Description", siType = 96, lPrec = (long)23, lBegPos = (long)457, lEndPos = (long)481, lMaxLen = (long)24 }
                         , new stHdrOO4Ocol { siColId = 43, szName = "ReportGroupBy2", siType = 2, lPrec = (long)0, lBegPos = (long)483, lEndPos = (long)491, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 44, szName = "ReportGroupBy2Description", siType = 96, lPrec = (long)23, lBegPos = (long)493, lEndPos = (long)517, lMaxLen = (long)24 }
                         , new stHdrOO4Ocol { siColId = 45, szName = "ReportFromDate", siType = 12, lPrec = (long)1, lBegPos = (long)519, lEndPos = (long)527, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 46, szName = "ReportToDate", siType = 12, lPrec = (long)1, lBegPos = (long)529, lEndPos = (long)537, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 47, szName = "ReportIsDetailed", siType = 2, lPrec = (long)0, lBegPos = (long)539, lEndPos = (long)547, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 48, szName = "ReportIncludeUnallocated", siType = 2, lPrec = (long)0, lBegPos = (long)549, lEndPos = (long)557, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 49, szName = "ReportHistoryTypeDescription", siType = 96, lPrec = (long)30, lBegPos = (long)559, lEndPos = (long)590, lMaxLen = (long)31 }
                         , new stHdrOO4Ocol { siColId = 50, szName = "ReportOldTotal", siType = 2, lPrec = (long)0, lBegPos = (long)592, lEndPos = (long)600, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 51, szName = "ReportTotal", siType = 2, lPrec = (long)0, lBegPos = (long)602, lEndPos = (long)610, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 52, szName = "ReportTotalChange", siType = 2, lPrec = (long)0, lBegPos = (long)612, lEndPos = (long)620, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 53, szName = "ReportOldInsTotal", siType = 2, lPrec = (long)0, lBegPos = (long)622, lEndPos = (long)630, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 54, szName = "ReportInsTotal", siType = 2, lPrec = (long)0, lBegPos = (long)632, lEndPos = (long)640, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 55, szName = "ReportInsTotalChange", siType = 2, lPrec = (long)0, lBegPos = (long)642, lEndPos = (long)650, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 56, szName = "ReportOldPayed", siType = 2, lPrec = (long)0, lBegPos = (long)652, lEndPos = (long)660, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 57, szName = "ReportPayed", siType = 2, lPrec = (long)0, lBegPos = (long)662, lEndPos = (long)670, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 58, szName = "ReportPayedChange", siType = 2, lPrec = (long)0, lBegPos = (long)672, lEndPos = (long)680, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 59, szName = "ReportOldInsPayed", siType = 2, lPrec = (long)0, lBegPos = (long)682, lEndPos = (long)690, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 60, szName = "ReportInsPayed", siType = 2, lPrec = (long)0, lBegPos = (long)692, lEndPos = (long)700, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 61, szName = "ReportInsPayedChange", siType = 2, lPrec = (long)0, lBegPos = (long)702, lEndPos = (long)710, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 62, szName = "ReportOldPtAdj", siType = 2, lPrec = (long)0, lBegPos = (long)712, lEndPos = (long)720, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 63, szName = "ReportPtAdj", siType = 2, lPrec = (long)0, lBegPos = (long)722, lEndPos = (long)730, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 64, szName = "ReportPtAdjChange", siType = 2, lPrec = (long)0, lBegPos = (long)732, lEndPos = (long)740, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 65, szName = "ReportOldInsAdj", siType = 2, lPrec = (long)0, lBegPos = (long)742, lEndPos = (long)750, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 66, szName = "ReportInsAdj", siType = 2, lPrec = (long)0, lBegPos = (long)752, lEndPos = (long)760, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 67, szName = "ReportInsAdjChange", siType = 2, lPrec = (long)0, lBegPos = (long)762, lEndPos = (long)770, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 68, szName = "ReportOldInsTransfer", siType = 2, lPrec = (long)0, lBegPos = (long)772, lEndPos = (long)780, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 69, szName = "ReportInsTransfer", siType = 2, lPrec = (long)0, lBegPos = (long)782, lEndPos = (long)790, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 70, szName = "ReportInsTransferChange", siType = 2, lPrec = (long)0, lBegPos = (long)792, lEndPos = (long)800, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 71, szName = "PreviousHistory", siType = 2, lPrec = (long)10, lBegPos = (long)802, lEndPos = (long)810, lMaxLen = (long)8 }
             };
            // This table has one index and no index flagged primary. Its only index is non-unique,
            // so rows may share a Batch value.
            List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();
            // The key is column 1, Batch. lKeyLen 10 is that column's 8 bytes plus the 2-byte gap
            // before the next column, which matches the 10-byte slot from offset 0 to 10.
            stHdrOO4OindexList.Add(new stHdrOO4Oindex
            {
                szTableName = "AR_RECON_SAVED_DATA_DTL",
                siIdxId = 1,
                szName = "AR_RECON_SAVED_DATA_DTL_IDX1",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // The same list instance is stored in the table record below as pIndex. Editing either
            // one edits both.
            AR_RECON_SAVED_DATA_DTL_idx = stHdrOO4OindexList;

            // siNumCol 71 must equal the column list's count. lRecSize 812 is the last column's
            // end of 810 plus the 2-byte gap, following the same pattern as the other columns.
            // siNumIdx 1 must equal the index count. lBufSize is compared as given.
            AR_RECON_SAVED_DATA_DTL_tab = new stHdrOO4Otbl
            {
                szTableName = "AR_RECON_SAVED_DATA_DTL",
                siNumCol = 71,
                lRecSize = 812,
                lBufSize = 1114,
                pColumn = AR_RECON_SAVED_DATA_DTL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AR_RECON_SAVED_DATA_DTL_idx
            };
        }
    }
}
