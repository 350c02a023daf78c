/*
 * Builds the fixed schema descriptor for KITINVIT: six column records, a primary index over two
 * columns, and a table record linking them, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class KITINVIT
    {
        public List<stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public stHdrOO4Otbl KITINVIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINVIT_tab;
        }

        public KITINVIT()
        {
            // Kit is siType 96 with lPrec 30, so it spans 31 bytes from 10 to 41 and Type starts
            // at 43. Its width matches the Kit column in the KIT descriptor.
            KITINVIT_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "KitInv", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "KitOut", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 63, lEndPos = 70, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
            };

            // The composite key lists siColId 1 and then 2, and lKeyLen 43 is (8 + 2) + (31 + 2).
            KITINVIT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "KITINVIT", siIdxId = 1, szName = "KITINVIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } },
            };

            // lRecSize 82 is Audit's lEndPos of 80 plus 2, and siNumCol 6 must match the column
            // list.
            KITINVIT_tab = new stHdrOO4Otbl() { szTableName = "KITINVIT", siNumCol = 6, lRecSize = 82, lBufSize = 98, pColumn = KITINVIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = KITINVIT_idx };
        }
    }
}
