/*
 * Defines TXPDXH with the same column set as TXPDX, preceded by its own TxPDxH column. It adds a
 * unique primary index on TxPDxH and a non-unique index on TxPDx. As in TXPDX, the constructor
 * builds the column and index lists first and then the table entry that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXPDXH
    {
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXH_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab;
        }
        public TXPDXH()
        {
            // The leading 8-byte TxPDxH column pushes every column shared with TXPDX 10 bytes
            // later: DiagCode sits at 30 to 39 here against 20 to 29 there, and Audit ends at 4353
            // instead of 4343.
            TXPDXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPDxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 30, lEndPos = 39, lMaxLen = 9 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 299, lEndPos = 320, lMaxLen = 21 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 322, lEndPos = 4323, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4325, lEndPos = 4333, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4335, lEndPos = 4343, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4345, lEndPos = 4353, lMaxLen = 8 },
            };

            TXPDXH_idx = new List<stHdrOO4Oindex>();
            TXPDXH_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPDXH", siIdxId = 1, szName = "TXPDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The secondary key is TxPDx alone, siColId 2, so lKeyLen is 8 + 2 = 10.
            TXPDXH_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPDXH", siIdxId = 2, szName = "TXPDXH_TXPDX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // lRecSize 4355 is 4353 plus 2, ten more than TXPDX's 4345. siNumCol 10 and siNumIdx 2
            // are literal counts of the two lists.
            TXPDXH_tab = new stHdrOO4Otbl() { szTableName = "TXPDXH", siNumCol = 10, lRecSize = 4355, lBufSize = 4386, pColumn = TXPDXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXH_idx, };
        }
    } // class TXPDXH
}
