/*
 * Defines the four-column TJFLAG table keyed on Type and Code, with a header built from the column
 * and index lists and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TJFLAG
    {
        public List<stHdrOO4Ocol> TJFLAG_col { get; set; }
        public List<stHdrOO4Oindex> TJFLAG_idx { get; set; }
        public stHdrOO4Otbl TJFLAG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFLAG_tab;
        }

        public TJFLAG()
        {
            TJFLAG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Type is an 8-byte siType 2 column. Code, with lPrec 1, gets lMaxLen 2, and
                    // Description, with lPrec 60, gets 61 over bytes 14 to 75.
                    siColId = 1, szName = "Type", siType = 2, lPrec = 5,
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Code", siType = 96, lPrec = 1,
                    lBegPos = 10, lEndPos = 12, lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Description", siType = 1, lPrec = 60,
                    lBegPos = 14, lEndPos = 75, lMaxLen = 61
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Handled", siType = 2, lPrec = 5,
                    lBegPos = 77, lEndPos = 85, lMaxLen = 8
                }
            };

            TJFLAG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 14 traces as Type (8 + 2) plus Code (2 + 2).
                    szTableName = "TJFLAG", siIdxId = 1, szName = "TJFLAG_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 87 is Handled's lEndPos 85 plus two, and siNumCol 4 and siNumIdx 1 match
            // the list counts.
            TJFLAG_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFLAG", siNumCol = 4, lRecSize = 87, lBufSize = 90,
                pColumn = TJFLAG_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = TJFLAG_idx
            };
        }
    }
}
