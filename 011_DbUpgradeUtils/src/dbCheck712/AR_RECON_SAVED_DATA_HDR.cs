/*
 * Builds the AR_RECON_SAVED_DATA_HDR table description from literals: 21 columns, three indexes
 * and a table record. They are assembled in the same order as the detail table, with columns
 * first, then indexes, then the record that takes both lists, and GetTableDefn returns that
 * record. Counts, byte positions and key lengths are all written by hand and must be changed
 * together.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Properties are public and settable, so GetTableDefn returns whatever record is assigned when
    /// it is called.
    /// </summary>
    public class AR_RECON_SAVED_DATA_HDR
    {
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_HDR_tab;
        }

        public AR_RECON_SAVED_DATA_HDR()
        {
            // Uses the same slot rule as the detail table: Department spans 40..47 with lMaxLen 7,
            // so FromDate starts at 49. EndDateTime ends at 239, and adding the two-byte gap gives
            // the record size of 241. Columns with siType 96, such as GroupBy1Description, have
            // lMaxLen equal to lPrec + 1, here 23 + 1 = 24.
            AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>
             {
                          new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 2, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 3, szName = "FirstRunDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 4, szName = "LastRunDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 5, szName = "Department", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 }
                         , new stHdrOO4Ocol { siColId = 6, szName = "FromDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 7, szName = "ToDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 8, szName = "GroupBy1", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 9, szName = "GroupBy1Description", siType = 96, lPrec = 23, lBegPos = 79, lEndPos = 103, lMaxLen = 24 }
                         , new stHdrOO4Ocol { siColId = 10, szName = "GroupBy2", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 11, szName = "GroupBy2Description", siType = 96, lPrec = 23, lBegPos = 115, lEndPos = 139, lMaxLen = 24 }
                         , new stHdrOO4Ocol { siColId = 12, szName = "IsDetailed", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 13, szName = "IncludeUnallocated", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 14, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 161, lEndPos = 169, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 15, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 171, lEndPos = 179, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 16, szName = "BeginningBalance", siType = 2, lPrec = 0, lBegPos = 181, lEndPos = 189, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 17, szName = "PeriodBalance", siType = 2, lPrec = 0, lBegPos = 191, lEndPos = 199, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 18, szName = "EndingBalance", siType = 2, lPrec = 0, lBegPos = 201, lEndPos = 209, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 19, szName = "ReportType", siType = 2, lPrec = 10, lBegPos = 211, lEndPos = 219, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 20, szName = "StartDateTime", siType = 12, lPrec = 1, lBegPos = 221, lEndPos = 229, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 21, szName = "EndDateTime", siType = 12, lPrec = 1, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
             };
            List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();
            // Unique index on Batch alone; its key length is the 8-byte column plus the 2-byte
            // gap, which is 10.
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

            // Unique composite key over eight columns in the listed order, from Department first
            // to Batch last. lKeyLen adds up each slot: Department gives 7 + 2 = 9, the seven
            // 8-byte columns give 7 × 10 = 70, and 9 + 70 = 79. siFldsInKey 8 matches the array
            // length.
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

            // Non-unique index on Department followed by ToDate, with key length (7 + 2) + (8 + 2)
            // = 19.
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

            AR_RECON_SAVED_DATA_HDR_idx = stHdrOO4OindexList;

            // siNumCol 21 and siNumIdx 3 match the lists above. lRecSize 241 and lBufSize 338 are
            // literals that have to be updated by hand when the columns change.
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
