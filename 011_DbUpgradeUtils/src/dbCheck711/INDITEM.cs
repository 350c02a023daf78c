/*
 * Describes the fixed storage layout of the INDITEM table as plain data. The constructor builds a
 * list of ten column layouts and a one-entry index list, then wraps both in a table header that
 * also carries the column count, index count, record size and buffer size. GetTableDefn returns
 * whatever INDITEM_tab holds when it is called. Every property has a public setter, so that starts
 * as the constructor's header but can be replaced. Nothing is computed from anything else, so
 * counts, offsets and sizes have to be edited together by hand.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INDITEM
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INDITEM_idx { get; set; }

        public stHdrOO4Otbl INDITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDITEM_tab;
        }

        public INDITEM()
        {
            // Columns sit back to back with a 2-byte spacing. Each lBegPos is the previous lEndPos
            // plus 2, and each lEndPos is lBegPos plus lMaxLen: Indicat 0–8, Value 10–18, Tooltip
            // 20–51. Widening one column therefore shifts every later column and the record size.
            this.INDITEM_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Every siType 2 column here is 8 bytes, whatever its lPrec (10 or 5). siType
                    // 1 and 96 columns take lPrec plus 1, for example Tooltip 30 to 31 and
                    // DisplayText 3 to 4. The siType 113 IMAGE column is 484 bytes even though its
                    // lPrec is 1.
                    siColId = 1,
                    szName = "Indicat",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Value",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Tooltip",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 20L,
                    lEndPos = 51L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IMAGE",
                    siType = 113,
                    lPrec = 1L,
                    lBegPos = 53L,
                    lEndPos = 537L,
                    lMaxLen = 484L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DisplayText",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 539L,
                    lEndPos = 543L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "TextColor",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 545L,
                    lEndPos = 553L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "BackgroundColor",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 555L,
                    lEndPos = 563L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "InterventionText",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 565L,
                    lEndPos = 4566L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "IntSeverity",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4568L,
                    lEndPos = 4576L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IntDegree",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4578L,
                    lEndPos = 4586L,
                    lMaxLen = 8L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INDITEM";
            index.siIdxId = 1;
            index.szName = "INDITEM_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            index.lKeyLen = 20L;
            // siColIdxId holds siColId values, not list positions. lKeyLen 20 matches each key
            // column's lMaxLen plus 2, summed: (8+2)+(8+2).
            index.siColIdxId = new short[2]{ 1, 2 };
            indexList.Add(index);
            this.INDITEM_idx = indexList;
            // siNumCol 10 and siNumIdx 1 are literals equal to the list counts. lRecSize 4588 is
            // the last lEndPos, 4586, plus 2. lBufSize 4618 is a bare literal. siPrimaryIdx 0 is
            // the primary index's zero-based position in pIndex, not its siIdxId of 1.
            this.INDITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "INDITEM",
                siNumCol = 10,
                lRecSize = 4588L,
                lBufSize = 4618L,
                pColumn = this.INDITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDITEM_idx
            };
        }
    }
}
