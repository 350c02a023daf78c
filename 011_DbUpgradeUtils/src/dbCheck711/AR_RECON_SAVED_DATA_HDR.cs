/*
 * Builds, as constructor literals, a 21-column table with three indexes and returns the assembled
 * table record through GetTableDefn. The constructor fills the column list, then the index list,
 * then the table record that refers to both. The layout follows the same rules as the detail
 * table: each column ends lMaxLen past its start, the next begins two positions later, and each
 * index key length adds up the slots of its columns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class AR_RECON_SAVED_DATA_HDR
    {
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_HDR_col { get; set; }
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_HDR_idx { get; set; }
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_HDR_tab { get; set; }
        /// <summary>
        /// Returns whatever the public AR_RECON_SAVED_DATA_HDR_tab property holds, which is the
        /// constructor's record unless a caller has since replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AR_RECON_SAVED_DATA_HDR_tab;
        }
        public AR_RECON_SAVED_DATA_HDR()
        {
            // Positions follow the two-position gap rule. Department spans 40 to 40 + 7 = 47, so
            // FromDate starts at 49, and EndDateTime ends at 239, which gives lRecSize 241 below.
            AR_RECON_SAVED_DATA_HDR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =     1, szName = "Batch",        siType =      2,    lPrec =     10,   lBegPos =         0,   lEndPos =       8, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     2, szName = "ExpiryDate",        siType =      12,    lPrec =      1,   lBegPos =        10,  lEndPos =     18, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     3, szName = "FirstRunDate",        siType =      12,    lPrec =      1,   lBegPos =        20,  lEndPos =     28, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     4, szName = "LastRunDate",        siType =      12,    lPrec =      1,   lBegPos =        30,   lEndPos =     38, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     5, szName = "Department",        siType =      96,    lPrec =      6,   lBegPos =        40,  lEndPos =     47, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =     6, szName = "FromDate",        siType =      12,    lPrec =      1,   lBegPos =        49,  lEndPos =     57, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     7, szName = "ToDate",        siType =      12,    lPrec =      1,   lBegPos =        59,  lEndPos =     67, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     8, szName = "GroupBy1",        siType =      2,    lPrec =     10,   lBegPos =        69,  lEndPos =    77, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     9, szName = "GroupBy1Description",        siType =      96,    lPrec =      23,   lBegPos =         79,  lEndPos =    103, lMaxLen =     24},
                new stHdrOO4Ocol() {siColId =    10, szName = "GroupBy2",        siType =      2,    lPrec =     10,   lBegPos =        105,  lEndPos =    113, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    11, szName = "GroupBy2Description",        siType =      96,    lPrec =      23,   lBegPos =        115,   lEndPos =    139, lMaxLen =     24},
                new stHdrOO4Ocol() {siColId =    12, szName = "IsDetailed",        siType =      2,    lPrec =     10,   lBegPos =         141,  lEndPos =    149, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    13, szName = "IncludeUnallocated",        siType =      2,    lPrec =     10,   lBegPos =        151,   lEndPos =   159, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    14, szName = "Patient",        siType =      2,    lPrec =     10,   lBegPos =        161,  lEndPos =    169, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    15, szName = "OrigRecNo",        siType =      2,    lPrec =     10,   lBegPos =         171,   lEndPos =    179, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    16, szName = "BeginningBalance",        siType =      2,    lPrec =      0,   lBegPos =         181,   lEndPos =    189, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    17, szName = "PeriodBalance",        siType =      2,    lPrec =      0,   lBegPos =        191,   lEndPos =    199, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    18, szName = "EndingBalance",        siType =      2,    lPrec =      0,   lBegPos =       201,   lEndPos =    209, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    19, szName = "ReportType",        siType =      2,    lPrec =     10,   lBegPos =         211,   lEndPos =    219, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    20, szName = "StartDateTime",        siType =      12,    lPrec =      1,   lBegPos =         221,   lEndPos =    229, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    21, szName = "EndDateTime",        siType =      12,    lPrec =      1,   lBegPos =        231,   lEndPos =    239, lMaxLen =      8}
            };
            // siColIdxId lists siColId values, here not in column order: IDX2 starts at column 5
            // and ends at column 1. lKeyLen is the sum of lMaxLen + 2 over the key's columns. IDX2
            // takes Department at 7 and seven 8-wide columns, (7 + 2) + 7 × (8 + 2) = 79, and IDX3
            // takes Department and ToDate, 9 + 10 = 19. siFldsInKey equals each array's length (1,
            // 8 and 2).
            AR_RECON_SAVED_DATA_HDR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId =  1, szName = "AR_RECON_SAVED_DATA_HDR_IDX1", siPrimary =  0, siUnique =  1, siFldsInKey =   1, lKeyLen =   10, siColIdxId = new short[]{00001}},
                new stHdrOO4Oindex() {szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId =  2, szName = "AR_RECON_SAVED_DATA_HDR_IDX2", siPrimary =  0, siUnique =  1, siFldsInKey =   8, lKeyLen =   79, siColIdxId = new short[]{00005, 00006, 00007, 00008, 00010, 00013, 00019, 00001}},
                new stHdrOO4Oindex() {szTableName = "AR_RECON_SAVED_DATA_HDR", siIdxId =  3, szName = "AR_RECON_SAVED_DATA_HDR_IDX3", siPrimary =  0, siUnique =  0, siFldsInKey =    2, lKeyLen =    19, siColIdxId = new short[]{00005, 00007}}
            };
            // siNumCol 21 and siNumIdx 3 are the list counts, and lRecSize 241 is EndDateTime's
            // lEndPos of 239 plus two. All are literals, so editing the lists above means editing
            // them too.
            AR_RECON_SAVED_DATA_HDR_tab = new stHdrOO4Otbl() { szTableName = "AR_RECON_SAVED_DATA_HDR", siNumCol = 21, lRecSize = 241, lBufSize = 338, pColumn = AR_RECON_SAVED_DATA_HDR_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = AR_RECON_SAVED_DATA_HDR_idx};
        }
    }
}
