/*
 * Holds the fixed layout of the FSITEREF table: three columns, a primary key, and a header that
 * the constructor builds from both and GetTableDefn hands out.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
        };

        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                // The key skips column 2, so it covers Id and Country only. lKeyLen 43 is (8 + 2)
                // + (31 + 2), from those two columns' lMaxLen.
                szTableName = "FSITEREF", siIdxId = 1, szName = "FSITEREF_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43,
                siColIdxId = new short[] { 1,3 }
            }
        };

        public stHdrOO4Otbl FSITEREF_tab { get; set; }

        public FSITEREF()
        {
            // lRecSize 76 is Country's lEndPos 74 plus the two-byte gap that follows every column.
            FSITEREF_tab = new stHdrOO4Otbl
            {
                szTableName = "FSITEREF",
                siNumCol = 3,
                lRecSize = 76,
                lBufSize = 82,
                pColumn = FSITEREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSITEREF_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSITEREF_tab;
        }

    }

}
