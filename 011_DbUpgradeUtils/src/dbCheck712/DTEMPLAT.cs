/*
 * Describes the layout of the table named DTEMPLAT: three columns and a two-column primary index.
 * The column and index lists are assigned first, so the header built last can point at both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{  
    public class DTEMPLAT
    {
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTEMPLAT_tab; }
        public DTEMPLAT() 
        {
            // Discipline and Template have lPrec 6 and lMaxLen 7, and Year has lMaxLen 8. With
            // two-byte gaps, the columns start at 0, 9 and 19. Template ends at 26, and plus two
            // gives lRecSize 28.
            DTEMPLAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Year", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Template", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7},
            };
            // lKeyLen 19 equals (7 + 2) for Discipline plus (8 + 2) for Year. Template is not part
            // of the key.
            DTEMPLAT_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "DTEMPLAT",
                        siIdxId = 1,
                        szName = "DTEMPLAT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 19,
                        siColIdxId = new short[]{1, 2}
                    }
                };
            DTEMPLAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DTEMPLAT",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 38,
                pColumn = DTEMPLAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTEMPLAT_idx
            };
        }
    }
}
