/*
 * Supplies the TXPDX table definition: nine column entries in a fixed record layout, a unique
 * primary index on TxPDx, and a non-unique secondary index on TxPlan and Order. These are combined
 * into the table entry that GetTableDefn returns. The constructor builds the lists before the
 * table entry that refers to them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXPDX
    {
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }
        public TXPDX()
        {
            // Columns run end to end with a 2-byte gap. Note starts at 312 and, with lMaxLen 4001
            // (lPrec 4000 plus one), ends at 4313, so Order starts at 4315.
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 20, lEndPos = 29, lMaxLen = 9 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 31, lEndPos = 287, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 289, lEndPos = 310, lMaxLen = 21 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 312, lEndPos = 4313, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4315, lEndPos = 4323, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8 },
            };

            TXPDX_idx = new List<stHdrOO4Oindex>();
            TXPDX_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPDX", siIdxId = 1, szName = "TXPDX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId { 2, 7 } names TxPlan and Order by siColId, and the key length is (8 + 2)
            // + (8 + 2) = 20. siUnique 0 marks this index as not unique.
            TXPDX_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPDX", siIdxId = 2, szName = "TXPDX_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 7 } });

            // lRecSize 4345 is Audit's end 4343 plus 2, and siNumIdx 2 counts both index entries.
            TXPDX_tab = new stHdrOO4Otbl() { szTableName = "TXPDX", siNumCol = 9, lRecSize = 4345, lBufSize = 4370, pColumn = TXPDX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDX_idx, };
        }
    } // class TXPDX
}
