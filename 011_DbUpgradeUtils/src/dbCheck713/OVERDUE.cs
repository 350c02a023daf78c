/*
 * Builds a fixed in-memory description of the OVERDUE table: twelve column entries, a one-column
 * primary index, and a header that links them and carries size totals. Everything is set in the
 * constructor, and GetTableDefn returns the header object. Column spans are packed in siColId
 * order with a two-byte step between one column's end and the next column's start. The header's
 * record size follows from the last span, so any column edit ripples into every later offset and
 * into the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class OVERDUE
    {
        /// <summary>
        /// Column entries in siColId order. Each lBegPos depends on the previous entry's lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
        /// <summary>
        /// Index entries, referring to columns by siColId.
        /// </summary>
        public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
        /// <summary>
        /// Header assembled last; it is what GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl OVERDUE_tab { get; set; }

        /// <summary>
        /// Hands back the current OVERDUE_tab value. It is not rebuilt, so setting the public
        /// property replaces what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OVERDUE_tab;
        }
        public OVERDUE()
        {
            // Entry widths follow two patterns here. siType 96 entries take lPrec + 1: Overdue is
            // 6 + 1 = 7 wide (0–7), and Description and FunctionName are 50 + 1 = 51 wide (9–60,
            // 62–113). siType 2 entries are 8 wide even when lPrec is 10, as with Limit at 115–123
            // and MsgFrequency at 183–191.
            OVERDUE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Column ids run from 1 to 12 with no gaps; index definitions use these ids.
                    siColId = 1,
                    szName ="Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName ="Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName ="FunctionName",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 62,
                    lEndPos = 113,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName ="Limit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName ="Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName ="Active",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName ="PerProducer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName ="AffectPatAssign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName ="MsgOnLimit",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 165,
                    lEndPos = 172,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName ="MsgOnExtension",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 174,
                    lEndPos = 181,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName ="MsgFrequency",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName ="MsgPeriod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                },
            };
            // The primary index keys on the Overdue column. lKeyLen 9 is its lMaxLen 7 plus 2.
            OVERDUE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // szTableName repeats the header's table name; the two strings are set
                    // separately, so renaming the table means changing both.
                    szTableName = "OVERDUE",
                    siIdxId = 1,
                    szName = "OVERDUE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                },
            };
            // Must come after the list assignments, since pColumn and pIndex read those properties
            // at this point. siNumCol 12 equals the column count, and lRecSize 203 is MsgPeriod's
            // lEndPos 201 plus 2. lBufSize 258 is a stored literal not traced from these offsets.
            // siPrimaryIdx 0 lines up with the index's zero-based list position rather than its
            // siIdxId 1.
            OVERDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "OVERDUE",
                siNumCol = 12,
                lRecSize = 203,
                lBufSize = 258,
                pColumn = OVERDUE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OVERDUE_idx
            };
        }
    }
}
