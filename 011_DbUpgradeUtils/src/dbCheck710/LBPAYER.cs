/*
 * Holds the LBPAYER table layout that the constructor assembles: twenty-eight column definitions,
 * one primary index over the first column, and a header that ties both lists to record and buffer
 * sizes. Each lEndPos is lBegPos plus lMaxLen, and the next column's lBegPos is two bytes further
 * on. GetTableDefn is the read path for the finished header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class LBPAYER
    {
        /// <summary>
        /// Kept in siColId order from 1 to 28. Offsets rise with list position, so inserting a
        /// column means shifting every later lBegPos and lEndPos by hand.
        /// </summary>
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; }
        public List<stHdrOO4Oindex>  LBPAYER_idx { get; set; }
        public stHdrOO4Otbl LBPAYER_tab { get; set; }


    public stHdrOO4Otbl GetTableDefn()
        {
            return this.LBPAYER_tab;
        }

   /// <summary>
   /// The lists must be assigned before the header, because the header initializer reads
   /// LBPAYER_col.Count and LBPAYER_idx.Count and would hit null otherwise.
   /// </summary>
   public LBPAYER()
        {




            /****************LBPAYER_COL*************************/


LBPAYER_col = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol
{
    // Widths follow siType. siType 96 and siType 1 columns take lPrec+1 bytes, and siType 2
    // columns take 8. Traced: LBPayer 0..7, Description 9..60 (51 bytes), Bank 62..69, Payment
    // 71..78, Inactive 80..88, DefaultFolder 90..346 (256 bytes), and the one-character
    // DelimeterChar 358..360 (2 bytes).
    siColId = 1,
    szName = "LBPayer",
    siType = 96,
    lPrec = 6,
    lBegPos = 0,
    lEndPos = (long) (7),
    lMaxLen = (long) (6 + 1)
}, new stHdrOO4Ocol
{
    siColId = 2,
    szName = "Description",
    siType = 1,
    lPrec = 50,
    lBegPos = (long) (0+7+2),
    lEndPos = (long) (60),
    lMaxLen = (long) (50 + 1)
}, new stHdrOO4Ocol
{
    siColId = 3,
    szName = "Bank",
    siType = 96,
    lPrec = 6,
    lBegPos = (long) (62),
    lEndPos = (long) (69),
    lMaxLen = (long) (6 + 1)
}, new stHdrOO4Ocol
{
    siColId = 4,
    szName = "Payment",
    siType = 96,
    lPrec = 6,
    lBegPos = (long) (71),
    lEndPos = (long) (78),
    lMaxLen = (long) (6 + 1)
}, new stHdrOO4Ocol
{
    siColId = 5,
    szName = "Inactive",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (80),
    lEndPos = (long) (88),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 6,
    szName = "DefaultFolder",
    siType = 1,
    lPrec = 255,
    lBegPos = (long) (90),
    lEndPos = (long) (346),
    lMaxLen = (long) (255 + 1)
}, new stHdrOO4Ocol
{
    siColId = 7,
    szName = "FieldDelimeter",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (348),
    lEndPos = (long) (356),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 8,
    szName = "DelimeterChar",
    siType = 96,
    lPrec = 1,
    lBegPos = (long) (358),
    lEndPos = (long) (360),
    lMaxLen = (long) (1 + 1)
}, new stHdrOO4Ocol
{
    siColId = 9,
    szName = "HasHeader",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (362),
    lEndPos = (long) (370),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 10,
    szName = "HeaderRows",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (372),
    lEndPos = (long) (380),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 11,
    szName = "HeadDateRow",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (382),
    lEndPos = (long) (390),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 12,
    szName = "HeadDateCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (392),
    lEndPos = (long) (400),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 13,
    szName = "HeadTotalRow",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (402),
    lEndPos = (long) (410),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 14,
    szName = "HeadTotalCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (412),
    lEndPos = (long) (420),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 15,
    szName = "HeadTraceRow",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (422),
    lEndPos = (long) (430),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 16,
    szName = "HeadTraceCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (432),
    lEndPos = (long) (440),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 17,
    szName = "HeadAcctNoRow",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (442),
    lEndPos = (long) (450),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 18,
    szName = "HeadAcctNoCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (452),
    lEndPos = (long) (460),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 19,
    szName = "PatientCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (462),
    lEndPos = (long) (470),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 20,
    szName = "DateCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (472),
    lEndPos = (long) (480),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 21,
    szName = "AmountCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (482),
    lEndPos = (long) (490),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 22,
    szName = "PmtCodeCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (492),
    lEndPos = (long) (500),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 23,
    szName = "DescriptionCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (502),
    lEndPos = (long) (510),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 24,
    szName = "ReferenceCol",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (512),
    lEndPos = (long) (520),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 25,
    szName = "DateFormat",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (522),
    lEndPos = (long) (530),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 26,
    szName = "DateDelimeter",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (532),
    lEndPos = (long) (540),
    lMaxLen = 8
}, new stHdrOO4Ocol
{
    siColId = 27,
    szName = "DateDelimeterChar",
    siType = 96,
    lPrec = 1,
    lBegPos = (long) (542),
    lEndPos = (long) (544),
    lMaxLen = (long) (1 + 1)
}, new stHdrOO4Ocol
{
    siColId = 28,
    szName = "AmountFormat",
    siType = 2,
    lPrec = 5,
    lBegPos = (long) (546),
    lEndPos = (long) (554),
    lMaxLen = 8
}};
            /****************LBPAYER_IDX*************************/
            LBPAYER_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex
{
    // lKeyLen 9 is LBPayer's 7 bytes plus the gap, and siColIdxId {1} names that column by its
    // siColId.
    szTableName = "LBPAYER",
    siIdxId = 1,
    szName = "LBPAYER_PRIMARY",
    siPrimary = (short) (1),
    siUnique = (short) (1),
    siFldsInKey = (short) (1),
    lKeyLen = (long) (0+7+2),
    siColIdxId = new[]{(short)1}
}};
// lRecSize 556 is AmountFormat's end of 554 plus 2. It and every offset above are literals, so
// widening or adding a column means recomputing them all together. siNumCol comes from the list
// and is 28.
LBPAYER_tab = new stHdrOO4Otbl
    {
        szTableName = "LBPAYER",
        siNumCol = (short) LBPAYER_col.Count,
        lRecSize = (long) (556),
        lBufSize = (long) (682),
        pColumn = LBPAYER_col,
        siNumIdx = (short) LBPAYER_idx.Count,
        siPrimaryIdx = (short) (0),
        pIndex = LBPAYER_idx,
    };

}

}
}
