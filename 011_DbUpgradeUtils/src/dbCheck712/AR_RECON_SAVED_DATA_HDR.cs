using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of AR_RECON_SAVED_DATA_HDR for this database level. It uses the same layout
    /// rules as the detail table: columns in siColId order, a 2-byte gap after each column, and
    /// index keys summed from column slot widths.
    /// </summary>
    public class AR_RECON_SAVED_DATA_HDR
    {
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_HDR_tab;
        }

        /// <summary>
        /// Builds the columns first, then the indexes that refer to column ids, then the table
        /// record that holds both lists.
        /// </summary>
        public AR_RECON_SAVED_DATA_HDR()
        {
            // Department is the only text column here. It has lPrec 6 and lMaxLen 7, spanning 40
            // to 47. Because it is one byte shorter than the 8-byte columns, every later column
            // starts at an odd offset, for example FromDate at 49. BeginningBalance, PeriodBalance
            // and EndingBalance carry lPrec 0, unlike the other numeric columns.
            AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>
             {
                          new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = (long)10, lBegPos = (long)0, lEndPos = (long)8, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 2, szName = "ExpiryDate", siType = 12, lPrec = (long)1, lBegPos = (long)10, lEndPos = (long)18, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 3, szName = "FirstRunDate", siType = 12, lPrec = (long)1, lBegPos = (long)20, lEndPos = (long)28, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 4, szName = "LastRunDate", siType = 12, lPrec = (long)1, lBegPos = (long)30, lEndPos = (long)38, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 5, szName = "Department", siType = 96, lPrec = (long)6, lBegPos = (long)40, lEndPos = (long)47, lMaxLen = (long)7 }
                         , new stHdrOO4Ocol { siColId = 6, szName = "FromDate", siType = 12, lPrec = (long)1, lBegPos = (long)49, lEndPos = (long)57, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 7, szName = "ToDate", siType = 12, lPrec = (long)1, lBegPos = (long)59, lEndPos = (long)67, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 8, szName = "GroupBy1", siType = 2, lPrec = (long)10, lBegPos = (long)69, lEndPos = (long)77, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 9, szName = "GroupBy1Description", siType = 96, lPrec = (long)23, lBegPos = (long)79, lEndPos = (long)103, lMaxLen = (long)24 }
                         , new stHdrOO4Ocol { siColId = 10, szName = "GroupBy2", siType = 2, lPrec = (long)10, lBegPos = (long)105, lEndPos = (long)113, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 11, szName = "GroupBy2Description", siType = 96, lPrec = (long)23, lBegPos = (long)115, lEndPos = (long)139, lMaxLen = (long)24 }
                         , new stHdrOO4Ocol { siColId = 12, szName = "IsDetailed", siType = 2, lPrec = (long)10, lBegPos = (long)141, lEndPos = (long)149, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 13, szName = "IncludeUnallocated", siType = 2, lPrec = (long)10, lBegPos = (long)151, lEndPos = (long)159, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 14, szName = "Patient", siType = 2, lPrec = (long)10, lBegPos = (long)161, lEndPos = (long)169, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 15, szName = "OrigRecNo", siType = 2, lPrec = (long)10, lBegPos = (long)171, lEndPos = (long)179, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 16, szName = "BeginningBalance", siType = 2, lPrec = (long)0, lBegPos = (long)181, lEndPos = (long)189, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 17, szName = "PeriodBalance", siType = 2, lPrec = (long)0, lBegPos = (long)191, lEndPos = (long)199, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 18, szName = "EndingBalance", siType = 2, lPrec = (long)0, lBegPos = (long)201, lEndPos = (long)209, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 19, szName = "ReportType", siType = 2, lPrec = (long)10, lBegPos = (long)211, lEndPos = (long)219, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 20, szName = "StartDateTime", siType = 12, lPrec = (long)1, lBegPos = (long)221, lEndPos = (long)229, lMaxLen = (long)8 }
                         , new stHdrOO4Ocol { siColId = 21, szName = "EndDateTime", siType = 12, lPrec = (long)1, lBegPos = (long)231, lEndPos = (long)239, lMaxLen = (long)8 }
             };
            // All three indexes have siPrimary 0, so this table declares no primary index.
            List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();
            // Unique on Batch alone, so each Batch value appears in at most one header row. The
            // key length of 10 is Batch's 8 bytes plus the 2-byte gap.
            stHdrOO4OindexList.Add(new stHdrOO4Oindex
            {
                szTableName = "AR_RECON_SAVED_DATA_HDR",
                siIdxId = 1,
                szName = "AR_RECON_SAVED_DATA_HDR_IDX1",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // This is a unique composite key whose column order matters for the comparison. It
            // covers Department, FromDate, ToDate, GroupBy1, GroupBy2, IncludeUnallocated,
            // ReportType and then Batch. The key length of 79 is Department's 9-byte slot plus
            // seven 10-byte slots: 9 + 70 = 79. Because Batch is already unique through IDX1, this
            // index can never reject a row that IDX1 accepts.
            stHdrOO4OindexList.Add(new stHdrOO4Oindex
            {
                szTableName = "AR_RECON_SAVED_DATA_HDR",
                siIdxId = 2,
                szName = "AR_RECON_SAVED_DATA_HDR_IDX2",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 8,
                lKeyLen = 79,
                siColIdxId = new short[] { 5, 6, 7, 8, 10, 13, 19, 1 }
            });

            // This index is non-unique and keyed on Department and ToDate. The key length of 19 is
            // 9 + 10.
            stHdrOO4OindexList.Add(new stHdrOO4Oindex
            {
                szTableName = "AR_RECON_SAVED_DATA_HDR",
                siIdxId = 3,
                szName = "AR_RECON_SAVED_DATA_HDR_IDX3",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 5, 7 }
            });

            // This list is shared with the table record as pIndex, so siNumIdx 3 must stay equal
            // to its count.
            AR_RECON_SAVED_DATA_HDR_idx = stHdrOO4OindexList;

            // lRecSize 241 is the last column's end of 239 plus the 2-byte gap. siNumCol 21 must
            // match the column count. lBufSize is compared as given.
            AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl
            {
                szTableName = "AR_RECON_SAVED_DATA_HDR",
                siNumCol = 21,
                lRecSize = 241,
                lBufSize = 338,
                pColumn = AR_RECON_SAVED_DATA_HDR_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = AR_RECON_SAVED_DATA_HDR_idx
            };
        }
    }
}
