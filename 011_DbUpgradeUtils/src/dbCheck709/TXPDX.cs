/*
 * Describes the TXPDX table: nine columns, including a 4001-wide Note field, a unique primary
 * index on the first column, and a second, non-primary index on columns 2 and 7. The constructor
 * builds the column list, then the two indexes, then the table record that holds the counts, the
 * sizes and references to both lists. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPDX
    {
        /// <summary>
        /// Nine columns in record order. Each lBegPos depends on the widths of all the columns
        /// before it.
        /// </summary>
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }
        public TXPDX()
        {
            // Offsets accumulate: each column starts at the previous lEndPos + 2 and ends at
            // lBegPos + lMaxLen. For example, Description runs 31 + 256 = 287, then ShortDesc 289
            // + 21 = 310, then Note 312 + 4001 = 4313. siType 1 and 96 columns have lMaxLen =
            // lPrec + 1, while siType 2 columns stay at 8 whether lPrec is 5 or 10. Changing one
            // width shifts every later lBegPos and lEndPos.
            TXPDX_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        siColId = 1,
                        szName = "TxPDx",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "DiagCode",
                        siType = 96,
                        lPrec = 8,
                        lBegPos = 20,
                        lEndPos = 29,
                        lMaxLen = 9
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4,
                        szName = "Description",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 31,
                        lEndPos = 287,
                        lMaxLen = 256
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 5,
                        szName = "ShortDesc",
                        siType = 1,
                        lPrec = 20,
                        lBegPos = 289,
                        lEndPos = 310,
                        lMaxLen = 21
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 6,
                        szName = "Note",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 312,
                        lEndPos = 4313,
                        lMaxLen = 4001
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 7,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4315,
                        lEndPos = 4323,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 8,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4325,
                        lEndPos = 4333,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 9,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4335,
                        lEndPos = 4343,
                        lMaxLen = 8
                    }
                };
            List<stHdrOO4Oindex> idx=new List<stHdrOO4Oindex>();
            // The primary index covers only column 1, so lKeyLen 10 = 8 + 2.
            idx.Add(
                     new stHdrOO4Oindex()
                        {
                            szTableName = "TXPDX",
                            siIdxId = 1,
                            szName = "TXPDX_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 1,
                            lKeyLen = 10,
                            siColIdxId = new short[] { 1 },
                        });
            // The second index keys on 2 and 7, which match the siColId of TxPlan and Order.
            // lKeyLen 20 = (8 + 2) + (8 + 2). siPrimary and siUnique are 0 here, unlike the first
            // index.
            idx.Add(
                     new stHdrOO4Oindex()
                        {
                            szTableName = "TXPDX",
                            siIdxId = 2,
                            szName = "TXPDX_TXPLAN",
                            siPrimary = 0,
                            siUnique = 0,
                            siFldsInKey = 2,
                            lKeyLen = 20,
                            siColIdxId = new short[] { 2, 7 },
                        });
            // Assigned before the table record so that pIndex receives this list rather than null.
            TXPDX_idx = idx;
            // lRecSize 4345 is Audit's lEndPos 4343 plus 2. siNumIdx 2 matches the two entries
            // added above, and siPrimaryIdx 0 points at the first of them, the one with siPrimary
            // 1.
            TXPDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx
            };
        }
    }
}
