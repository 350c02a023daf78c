/*
 * Builds the layout descriptors for AR_RECON_SAVED_DATA_HDR the same way as
 * AR_RECON_SAVED_DATA_DTL. The constructor fills 21 column descriptors, then three index
 * descriptors, then a table descriptor that takes both lists, and GetTableDefn returns that table
 * descriptor. Offsets, counts and key lengths are literals, so a change to a column must be
 * repeated in the table and index entries that depend on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    public class AR_RECON_SAVED_DATA_HDR {
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn() =>
            AR_RECON_SAVED_DATA_HDR_tab;


        public AR_RECON_SAVED_DATA_HDR() {

                // Uses the same two-position gap between columns as the detail table. Department
                // spans 40 to 47 with lMaxLen 7, so FromDate starts at 49 rather than 50.
                AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol> {
					new stHdrOO4Ocol
					{
					// BeginningBalance, PeriodBalance and EndingBalance use lPrec 0 where the
					// other siType 2 columns here use 10, yet all keep lMaxLen 8 and an
					// eight-position span.
					siColId =  1,
					szName =  "Batch",
					siType =  2,
					lPrec =  10,
					lBegPos =  00,
					lEndPos =  08,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  2,
					szName =  "ExpiryDate",
					siType =  12,
					lPrec =  01,
					lBegPos =  10,
					lEndPos =  18,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  3,
					szName =  "FirstRunDate",
					siType =  12,
					lPrec =  01,
					lBegPos =  20,
					lEndPos =  28,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  4,
					szName =  "LastRunDate",
					siType =  12,
					lPrec =  01,
					lBegPos =  30,
					lEndPos =  38,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  5,
					szName =  "Department",
					siType =  96,
					lPrec =  06,
					lBegPos =  40,
					lEndPos =  47,
					lMaxLen =  7,
					},
					new stHdrOO4Ocol
					{
					siColId =  6,
					szName =  "FromDate",
					siType =  12,
					lPrec =  01,
					lBegPos =  49,
					lEndPos =  57,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  7,
					szName =  "ToDate",
					siType =  12,
					lPrec =  01,
					lBegPos =  59,
					lEndPos =  67,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  8,
					szName =  "GroupBy1",
					siType =  2,
					lPrec =  10,
					lBegPos =  69,
					lEndPos =  77,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  9,
					szName =  "GroupBy1Description",
					siType =  96,
					lPrec =  23,
					lBegPos =  79,
					lEndPos =  103,
					lMaxLen =  24,
					},
					new stHdrOO4Ocol
					{
					siColId =  10,
					szName =  "GroupBy2",
					siType =  2,
					lPrec =  10,
					lBegPos =  105,
					lEndPos =  113,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  11,
					szName =  "GroupBy2Description",
					siType =  96,
					lPrec =  23,
					lBegPos =  115,
					lEndPos =  139,
					lMaxLen =  24,
					},
					new stHdrOO4Ocol
					{
					siColId =  12,
					szName =  "IsDetailed",
					siType =  2,
					lPrec =  10,
					lBegPos =  141,
					lEndPos =  149,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  13,
					szName =  "IncludeUnallocated",
					siType =  2,
					lPrec =  10,
					lBegPos =  151,
					lEndPos =  159,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  14,
					szName =  "Patient",
					siType =  2,
					lPrec =  10,
					lBegPos =  161,
					lEndPos =  169,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  15,
					szName =  "OrigRecNo",
					siType =  2,
					lPrec =  10,
					lBegPos =  171,
					lEndPos =  179,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  16,
					szName =  "BeginningBalance",
					siType =  2,
					lPrec =  00,
					lBegPos =  181,
					lEndPos =  189,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  17,
					szName =  "PeriodBalance",
					siType =  2,
					lPrec =  00,
					lBegPos =  191,
					lEndPos =  199,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  18,
					szName =  "EndingBalance",
					siType =  2,
					lPrec =  00,
					lBegPos =  201,
					lEndPos =  209,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  19,
					szName =  "ReportType",
					siType =  2,
					lPrec =  10,
					lBegPos =  211,
					lEndPos =  219,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  20,
					szName =  "StartDateTime",
					siType =  12,
					lPrec =  01,
					lBegPos =  221,
					lEndPos =  229,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  21,
					szName =  "EndDateTime",
					siType =  12,
					lPrec =  01,
					lBegPos =  231,
					lEndPos =  239,
					lMaxLen =  08,
					},
                };

            // IDX1 and IDX2 set siUnique 1 and IDX3 sets 0. Each siColIdxId lists key columns in
            // key order by numbers matching siColId, not sorted. IDX2's {5, 6, 7, 8, 10, 13, 19,
            // 1} starts with Department and ends with Batch, and IDX3's {5, 7} is Department then
            // ToDate. siFldsInKey equals each array's length.
            AR_RECON_SAVED_DATA_HDR_idx = new List<stHdrOO4Oindex> {
					new stHdrOO4Oindex {
					// lKeyLen values are literals and are not computed from the column entries: 10
					// for IDX1, 79 for IDX2's eight columns, and 7+ 7+5 = 19 for IDX3's two
					// columns. Each one has to be revisited by hand if a key column changes.
					szTableName =  "AR_RECON_SAVED_DATA_HDR",
					siIdxId =  1,
					szName =  "AR_RECON_SAVED_DATA_HDR_IDX1",
					siPrimary =  0,
					siUnique =  1,
					siFldsInKey =  1,
					lKeyLen =  10,

					siColIdxId = new short[] {1 }
					},
					new stHdrOO4Oindex {
					szTableName =  "AR_RECON_SAVED_DATA_HDR",
					siIdxId =  2,
					szName =  "AR_RECON_SAVED_DATA_HDR_IDX2",
					siPrimary =  0,
					siUnique =  1,
					siFldsInKey =  8,
					lKeyLen =  79,

					siColIdxId = new short[] {5, 6, 7, 8, 10, 13, 19, 1}
					},
					new stHdrOO4Oindex {
					szTableName =  "AR_RECON_SAVED_DATA_HDR",
					siIdxId =  3,
					szName =  "AR_RECON_SAVED_DATA_HDR_IDX3",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  2,
					lKeyLen =  7+ 7+5,

					siColIdxId = new short[] {5, 7 }
					},
			};

            // lRecSize 239+2 = 241 is EndDateTime's lEndPos of 239 plus the two-position gap.
            // siNumCol 21 and siNumIdx 3 must match the counts of the two lists above.
            AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl {
                    szTableName =  "AR_RECON_SAVED_DATA_HDR",
                    siNumCol =  21,
                    lRecSize =  239+2,
                    lBufSize =  338,
                    pColumn  = AR_RECON_SAVED_DATA_HDR_col,
                    siNumIdx =  3,
                    siPrimaryIdx =  0,
                    pIndex =  AR_RECON_SAVED_DATA_HDR_idx };
        }

    }
}
