/*
 * Describes DISPDISC, a two-column table whose primary key covers both columns. Each row is
 * therefore a unique Module and Discipline pair with no other data. The constructor builds the
 * columns, then the index, then the header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISPDISC
    {
        public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
        public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
        public stHdrOO4Otbl DISPDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPDISC_tab;
        }

        public DISPDISC()
        {
            // Module is an siType 2 field at 0 to 8. Discipline has lPrec 15, so it gets 16 bytes,
            // from 10 to 26.
            DISPDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    { siColId = 1, szName = "Module", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26,
                    lMaxLen = 16
                }
            };

            DISPDISC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key spans every column: (8 + 2) + (16 + 2) = 28. That equals lRecSize,
                    // because the record holds nothing but the key.
                    szTableName = "DISPDISC", siIdxId = 1, szName = "DISPDISC_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 1, 2 }
                }
            };

            DISPDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPDISC", siNumCol = 2, lRecSize = 28, lBufSize = 30, pColumn = DISPDISC_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPDISC_idx
            };
        }
    }
}
