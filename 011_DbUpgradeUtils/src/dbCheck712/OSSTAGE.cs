/*
 * Describes the OSSTAGE table of six columns, keyed by a unique primary index over Set and Code
 * together. The constructor fills the column and index lists, then builds the table record
 * referring to them, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class OSSTAGE
    {
        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public stHdrOO4Otbl OSSTAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }

        public OSSTAGE()
        {
            // Text columns have lMaxLen equal to lPrec plus 1: ShortDesc is 8 + 1 = 9 and spans 14
            // to 23. The next column begins 2 after the previous lEndPos.
            OSSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
                new stHdrOO4Ocol {siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9},
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8}
            };

            OSSTAGE_idx = new List<stHdrOO4Oindex>();
            // Two-part primary key, listed in siColIdxId order: Set, then Code. lKeyLen 14 is
            // Set's lPrec 10 plus Code's lMaxLen 2 plus 2, and siFldsInKey 2 must match the array
            // length.
            OSSTAGE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "OSSTAGE",
                siIdxId = 1,
                szName = "OSSTAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 78 is Inactive's lEndPos, 76, plus 2. siNumCol 6 must equal the six column
            // entries.
            OSSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "OSSTAGE",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 90,
                pColumn = OSSTAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSSTAGE_idx
            };
        }
    }
}
