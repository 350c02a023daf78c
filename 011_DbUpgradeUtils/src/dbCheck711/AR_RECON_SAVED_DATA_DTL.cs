/*
 * Builds, in its constructor, a fixed description of one 71-column table and its single index, and
 * hands out the finished table record through GetTableDefn. The constructor fills three properties
 * in a set order: the column list, then the index list, then the table record that points at both
 * lists. Every figure is a literal, and nothing is read from a database here. The column entries
 * lay the record out back to back: each column's lEndPos is its lBegPos plus lMaxLen, and the next
 * column begins two positions later, which is how the record size comes out. Changing one column's
 * width therefore shifts every later position and the totals in the table record.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Holds one table definition in three public, settable properties. The constructor is the only
    /// code here that fills them, so each instance gets its own freshly built lists with the same
    /// contents.
    /// </summary>
    public class AR_RECON_SAVED_DATA_DTL
    {
        /// <summary>
        /// Has one entry per column, in siColId order from 1 to 71. For entries with siType 96 or
        /// 1, lMaxLen is one more than lPrec (Producer: 10 and 11; Description: 60 and 61). Entries
        /// with siType 2 or 12 keep lMaxLen at 8 whatever lPrec holds, including 0.
        /// </summary>
        public List<stHdrOO4Ocol> AR_RECON_SAVED_DATA_DTL_col { get; set; } 
        /// <summary>
        /// Holds the index definitions for this table. Each entry names its key columns by siColId
        /// in siColIdxId, so renumbering a column means updating every index that lists it.
        /// </summary>
        public List<stHdrOO4Oindex> AR_RECON_SAVED_DATA_DTL_idx {get; set;}
        /// <summary>
        /// Set last in the constructor from the same list objects the two properties above hold, so
        /// items added to AR_RECON_SAVED_DATA_DTL_col show through pColumn. Assigning a new list to
        /// that property later does not change pColumn.
        /// </summary>
        public stHdrOO4Otbl AR_RECON_SAVED_DATA_DTL_tab { get; set; }
        /// <summary>
        /// Returns whatever AR_RECON_SAVED_DATA_DTL_tab holds at the time of the call. Because that
        /// property has a public setter, a caller who replaced it gets the replacement rather than
        /// the constructor's record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
           return AR_RECON_SAVED_DATA_DTL_tab;
        }
        /// <summary>
        /// Builds the columns, then the index, then the table record, in that order because the
        /// table record reads both list properties when it is created. Moved earlier, its pColumn
        /// and pIndex would take the properties' default null instead of the lists.
        /// </summary>
        public AR_RECON_SAVED_DATA_DTL()
        {
            // Each column spans lMaxLen positions from lBegPos to lEndPos = lBegPos + lMaxLen, and
            // the next column starts two positions later. For example, Producer runs 90 + 11 =
            // 101, so Procedure starts at 103, and Description runs 142 + 61 = 203, so Company1
            // starts at 205. Widening one column means moving lBegPos and lEndPos of every later
            // column by the same amount and raising lRecSize in the table record.
            AR_RECON_SAVED_DATA_DTL_col = new List<stHdrOO4Ocol>()
            {	// siColId, szName,     siType,     lPrec,  lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol() {siColId =     1, szName = "Batch",        siType =      2,    lPrec =     10,   lBegPos =         0,   lEndPos =       8, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     2, szName = "History",        siType =      2,    lPrec =     10,   lBegPos =        10,  lEndPos =     18, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     3, szName = "HistoryType",        siType =      2,    lPrec =      5,   lBegPos =        20,  lEndPos =     28, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     4, szName = "OrigRecNo",        siType =      2,    lPrec =     10,   lBegPos =        30,   lEndPos =     38, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     5, szName = "Type",        siType =      2,    lPrec =      5,   lBegPos =        40,  lEndPos =     48, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     6, szName = "Id",        siType =      2,    lPrec =     10,   lBegPos =        50,  lEndPos =     58, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     7, szName = "Treatment",        siType =      2,    lPrec =      5,   lBegPos =        60,  lEndPos =     68, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     8, szName = "ModifiedDate",        siType =      12,    lPrec =      1,   lBegPos =       70,   lEndPos =     78, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     9, szName = "TreatmentDate",        siType =      12,    lPrec =      1,   lBegPos =        80,  lEndPos =     88, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    10, szName = "Producer",        siType =      96,    lPrec =     10,   lBegPos =        90,  lEndPos =    101, lMaxLen =     11},
                new stHdrOO4Ocol() {siColId =    11, szName = "Procedure",        siType =      96,    lPrec =      7,   lBegPos =        103,  lEndPos =    111, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    12, szName = "Patient",        siType =       2,    lPrec =     10,   lBegPos =         113,  lEndPos =    121, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    13, szName = "Family",        siType =      2,    lPrec =     10,   lBegPos =        123,   lEndPos =    131, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    14, szName = "Code",        siType =      96,    lPrec =      6,   lBegPos =        133,   lEndPos =    140, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    15, szName = "Description",        siType =      1,    lPrec =     60,   lBegPos =        142,   lEndPos =    203, lMaxLen =     61},
                new stHdrOO4Ocol() {siColId =    16, szName = "Company1",        siType =      96,    lPrec =      6,   lBegPos =        205,   lEndPos =    212, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    17, szName = "ReportDepartment",        siType =      96,    lPrec =      6,   lBegPos =        214,   lEndPos =    221, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    18, szName = "ReportDiscipline",        siType =      96,    lPrec =     15,   lBegPos =        223,   lEndPos =    239, lMaxLen =     16},
                new stHdrOO4Ocol() {siColId =    19, szName = "ReportProcedure",        siType =      96,    lPrec =      7,   lBegPos =        241,   lEndPos =    249, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    20, szName = "ReportPractice",        siType =      2,    lPrec =      5,   lBegPos =        251,   lEndPos =    259, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    21, szName = "ReportClaimDoctor",        siType =      96,    lPrec =     10,   lBegPos =        261,   lEndPos =    272, lMaxLen =     11},
                new stHdrOO4Ocol() {siColId =    22, szName = "ReportLocation",        siType =      96,    lPrec =      6,   lBegPos =         274,   lEndPos =    281, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    23, szName = "ReportEntryUser",        siType =       2,    lPrec =     10,   lBegPos =         283,   lEndPos =    291, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    24, szName = "ReportAppUser",        siType =      2,    lPrec =     10,   lBegPos =        293,   lEndPos =    301, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    25, szName = "ReportCustom1",        siType =      96,    lPrec =      6,   lBegPos =        303,   lEndPos =    310, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    26, szName = "ReportCustom2",        siType =      96,    lPrec =      6,   lBegPos =        312,   lEndPos =    319, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    27, szName = "ReportProducer",        siType =      96,    lPrec =     10,   lBegPos =        321,   lEndPos =    332, lMaxLen =     11},
                new stHdrOO4Ocol() {siColId =    28, szName = "ReportTypeCode",        siType =      96,    lPrec =      1,   lBegPos =        334,   lEndPos =    336, lMaxLen =      2},
                new stHdrOO4Ocol() {siColId =    29, szName = "ReportPGroup",        siType =      96,    lPrec =      6,   lBegPos =       338,   lEndPos =    345, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    30, szName = "ReportYear",        siType =      2,    lPrec =     10,   lBegPos =        347,   lEndPos =    355, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    31, szName = "ReportCustomCode1",        siType =      96,    lPrec =      6,   lBegPos =       357,   lEndPos =    364, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    32, szName = "ReportCustomCode2",        siType =     96,    lPrec =      6,   lBegPos =         366,   lEndPos =    373, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    33, szName = "ReportCustomCode3",        siType =      96,    lPrec =      6,   lBegPos =         375,   lEndPos =    382, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    34, szName = "ReportCustomCode4",        siType =      96,    lPrec =      6,   lBegPos =        384,   lEndPos =    391, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    35, szName = "ReportCustomCode5",        siType =      96,    lPrec =      6,   lBegPos =        393,   lEndPos =    400, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    36, szName = "ReportCustomCode6",        siType =      96,    lPrec =      6,   lBegPos =        402,   lEndPos =    409, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    37, szName = "ReportCustomCode7",        siType =      96,    lPrec =      6,   lBegPos =         411,   lEndPos =    418, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    38, szName = "ReportCustomCode8",        siType =      96,    lPrec =      6,   lBegPos =         420,   lEndPos =    427, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    39, szName = "ReportCustomCode9",        siType =      96,    lPrec =      6,   lBegPos =        429,   lEndPos =    436, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    40, szName = "ReportCustomCode10",        siType =      96,    lPrec =      6,   lBegPos =         438,   lEndPos =    445, lMaxLen =      7},
                new stHdrOO4Ocol() {siColId =    41, szName = "ReportGroupBy1",        siType =      2,    lPrec =      0,   lBegPos =       447,   lEndPos =     455, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    42, szName = "ReportGroupBy1Description",        siType =      96,    lPrec =     23,   lBegPos =         457,   lEndPos =    481, lMaxLen =     24},
                new stHdrOO4Ocol() {siColId =    43, szName = "ReportGroupBy2",        siType =      2,    lPrec =      0,   lBegPos =         483,   lEndPos =    491, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    44, szName = "ReportGroupBy2Description",        siType =      96,    lPrec =     23,   lBegPos =       493,   lEndPos =    517, lMaxLen =     24},
                new stHdrOO4Ocol() {siColId =    45, szName = "ReportFromDate",        siType =      12,    lPrec =      1,   lBegPos =        519,   lEndPos =    527, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    46, szName = "ReportToDate",        siType =      12,    lPrec =      1,   lBegPos =         529,   lEndPos =    537, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    47, szName = "ReportIsDetailed",        siType =      2,    lPrec =      0,   lBegPos =        539,   lEndPos =    547, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    48, szName = "ReportIncludeUnallocated",        siType =      2,    lPrec =      0,   lBegPos =        549,  lEndPos =    557, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    49, szName = "ReportHistoryTypeDescription",        siType =      96,    lPrec =     30,   lBegPos =        559,   lEndPos =    590, lMaxLen =     31},
                new stHdrOO4Ocol() {siColId =    50, szName = "ReportOldTotal",        siType =      2,    lPrec =      0,   lBegPos =       592,   lEndPos =    600, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    51, szName = "ReportTotal",        siType =      2,    lPrec =      0,   lBegPos =        602,  lEndPos =    610, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    52, szName = "ReportTotalChange",        siType =      2,    lPrec =      0,   lBegPos =       612,   lEndPos =    620, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    53, szName = "ReportOldInsTotal",        siType =      2,    lPrec =      0,   lBegPos =       622,   lEndPos =    630, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    54, szName = "ReportInsTotal",        siType =      2,    lPrec =      0,   lBegPos =       632,   lEndPos =    640, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    55, szName = "ReportInsTotalChange",        siType =      2,    lPrec =      0,   lBegPos =       642,   lEndPos =    650, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    56, szName = "ReportOldPayed",        siType =      2,    lPrec =      0,   lBegPos =       652,  lEndPos =    660, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    57, szName = "ReportPayed",        siType =      2,    lPrec =      0,   lBegPos =       662,   lEndPos =    670, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    58, szName = "ReportPayedChange",        siType =      2,    lPrec =      0,   lBegPos =       672,   lEndPos =    680, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    59, szName = "ReportOldInsPayed",        siType =      2,    lPrec =      0,   lBegPos =        682,   lEndPos =    690, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    60, szName = "ReportInsPayed",        siType =      2,    lPrec =      0,   lBegPos =       692,   lEndPos =    700, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    61, szName = "ReportInsPayedChange",        siType =      2,    lPrec =      0,   lBegPos =        702,   lEndPos =    710, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    62, szName = "ReportOldPtAdj",        siType =      2,    lPrec =      0,   lBegPos =        712,   lEndPos =   720, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    63, szName = "ReportPtAdj",        siType =      2,    lPrec =      0,   lBegPos =         722,   lEndPos =    730, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    64, szName = "ReportPtAdjChange",        siType =      2,    lPrec =      0,   lBegPos =       732,   lEndPos =    740, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    65, szName = "ReportOldInsAdj",        siType =      2,    lPrec =      0,   lBegPos =       742,   lEndPos =    750, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    66, szName = "ReportInsAdj",        siType =      2,    lPrec =      0,   lBegPos =         752,   lEndPos =    760, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    67, szName = "ReportInsAdjChange",        siType =      2,    lPrec =      0,   lBegPos =       762,   lEndPos =    770, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    68, szName = "ReportOldInsTransfer",        siType =      2,    lPrec =      0,   lBegPos =       772,   lEndPos =    780, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    69, szName = "ReportInsTransfer",        siType =      2,    lPrec =      0,   lBegPos =       782,   lEndPos =    790, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    70, szName = "ReportInsTransferChange",        siType =      2,    lPrec =      0,   lBegPos =        792,   lEndPos =    800, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =    71, szName = "PreviousHistory",        siType =      2,    lPrec =      10,   lBegPos =        802,   lEndPos =    810, lMaxLen =      8}
            };
            // A single index over column 1 (Batch) with siUnique 0. Its lKeyLen of 10 is Batch's
            // lMaxLen of 8 plus the two-position gap that follows each column, the same rule that
            // gives the multi-column key lengths in AR_RECON_SAVED_DATA_HDR. The leading zeros in
            // 00001 are only padding, since C# has no octal integer literals.
            AR_RECON_SAVED_DATA_DTL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "AR_RECON_SAVED_DATA_DTL", siIdxId =  1, szName = "AR_RECON_SAVED_DATA_DTL_IDX1", siPrimary =  0, siUnique =  0, siFldsInKey =   1, lKeyLen =   10, siColIdxId = new short[]{00001}}
            };
            // The totals here are literals kept in step with the lists by hand. siNumCol 71 and
            // siNumIdx 1 are the list counts, and lRecSize 812 is the last column's lEndPos of 810
            // plus the two-position gap. lBufSize 1114 is not computed from anything in this file,
            // so nothing adjusts it when columns change.
            AR_RECON_SAVED_DATA_DTL_tab = new stHdrOO4Otbl() { szTableName = "AR_RECON_SAVED_DATA_DTL", siNumCol = 71, lRecSize = 812 , lBufSize = 1114 , pColumn = AR_RECON_SAVED_DATA_DTL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AR_RECON_SAVED_DATA_DTL_idx};
        }
    }
}
