/*
 * Describes the FSITEREF table as three columns, a primary-key index and a table record that
 * refers to both lists. The constructor builds these in that order, and GetTableDefn returns the
 * finished table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSITEREF_tab;
        }

        public FSITEREF()
        {
            FSITEREF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // The key skips column 2, so key columns need not be adjacent. lKeyLen counts only the
            // listed columns: Id gives 8+2 and Country gives 31+2, which makes 43.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FSITEREF",
                siIdxId = 1,
                szName = "FSITEREF_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 3 }
            });
            FSITEREF_idx = szIndex;

            // lRecSize is Country's lEndPos plus two: 74+2=76. siNumCol and siNumIdx match the
            // entry counts of the two lists.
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
    }
}
