/*
 * Describes the AR_RECON_SAVED_DATA_HDR table in the same way as the detail table. The constructor
 * fills 21 column descriptors, then three index descriptors, then a table descriptor built from
 * both lists, which GetTableDefn returns. Columns use the same packing, each starting 2 bytes
 * after the previous one ends, and index key lengths add 2 bytes per key column.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck709
{
    public class AR_RECON_SAVED_DATA_HDR
    {
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built in the constructor as it currently stands in the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_HDR_tab;
        }
        public AR_RECON_SAVED_DATA_HDR()
        {
            // Example of the packing: Department is type 96 with lPrec 6, so it takes 7 bytes from
            // 40 to 47, and FromDate starts at 49. Type 2 and type 12 columns take 8 bytes each.
            AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "FirstRunDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "LastRunDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Department", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 6, szName = "FromDate", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "ToDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "GroupBy1", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "GroupBy1Description", siType = 96, lPrec = 23, lBegPos = 79, lEndPos = 103, lMaxLen = 24 },
                new stHdrOO4Ocol{ siColId = 10, szName = "GroupBy2", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "GroupBy2Description", siType = 96, lPrec = 23, lBegPos = 115, lEndPos = 139, lMaxLen = 24 },
                new stHdrOO4Ocol{ siColId = 12, szName = "IsDetailed", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "IncludeUnallocated", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 161, lEndPos = 169, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 171, lEndPos = 179, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "BeginningBalance", siType = 2, lPrec = 0, lBegPos = 181, lEndPos = 189, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "PeriodBalance", siType = 2, lPrec = 0, lBegPos = 191, lEndPos = 199, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "EndingBalance", siType = 2, lPrec = 0, lBegPos = 201, lEndPos = 209, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 19, szName = "ReportType", siType = 2, lPrec = 10, lBegPos = 211, lEndPos = 219, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 20, szName = "StartDateTime", siType = 12, lPrec = 1, lBegPos = 221, lEndPos = 229, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 21, szName = "EndDateTime", siType = 12, lPrec = 1, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> loIndex = new List<stHdrOO4Oindex>();

            // Unlike the detail table's Batch index, this one has siUnique = 1, so Batch is
            // flagged unique in the header table. Its length is 8 + 2 = 10.
            loIndex.Add(new stHdrOO4Oindex { szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId = 1, szName = "AR_RECON_SAVED_DATA_HDR_IDX1", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The key has eight columns, listed as Department, FromDate, ToDate, GroupBy1,
            // GroupBy2, IncludeUnallocated, ReportType and Batch. Department gives 7 + 2 = 9 and
            // the other seven give 8 + 2 = 10 each, so lKeyLen = 9 + 70 = 79. Resizing any of
            // these columns means recomputing this value.
            loIndex.Add(new stHdrOO4Oindex { szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId = 2, szName = "AR_RECON_SAVED_DATA_HDR_IDX2", siPrimary = 0, siUnique = 1, siFldsInKey = 8, lKeyLen = 79, siColIdxId = new short[] { 5, 6, 7, 8, 10, 13, 19, 1 } });
            // The key is Department and ToDate: (7 + 2) + (8 + 2) = 19. It is flagged non-unique.
            loIndex.Add(new stHdrOO4Oindex { szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId = 3, szName = "AR_RECON_SAVED_DATA_HDR_IDX3", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 5, 7 } });

            AR_RECON_SAVED_DATA_HDR_idx = loIndex;

            // lRecSize 241 is the last column's lEndPos (239) plus 2. siNumCol 21 and siNumIdx 3
            // must stay equal to the list counts.
            AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl { szTableName = "AR_RECON_SAVED_DATA_HDR", siNumCol = 21, lRecSize = 241, lBufSize = 338, pColumn = AR_RECON_SAVED_DATA_HDR_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = AR_RECON_SAVED_DATA_HDR_idx };

        }
    }
}
