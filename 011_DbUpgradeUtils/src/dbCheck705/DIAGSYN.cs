/*
 * Describes the two-column DIAGSYN table with literals: its columns, one primary index covering
 * both, and a table record referring to them, which GetTableDefn returns.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DIAGSYN
    {
        public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public stHdrOO4Otbl DIAGSYN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DIAGSYN_tab;
        }

        public DIAGSYN()
        {
            // Synonym begins at 11, two bytes after DiagCode's end at 9, and spans 11+101=112.
            // lMaxLen is lPrec plus one for both columns.
            this.DIAGSYN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 0,
                    lEndPos = 9,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Synonym",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 11,
                    lEndPos = 112,
                    lMaxLen = 101
                }
            };

            this.DIAGSYN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary key covers both columns, so the long Synonym text is part of it:
                    // lKeyLen 114 = (9+2)+(101+2).
                    szTableName = "DIAGSYN",
                    siIdxId = 1,
                    szName = "DIAGSYN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 114,
                    siColIdxId = new short[]{1,2}
                }
            };

            // Built after the lists it refers to. lRecSize 114 is Synonym's lEndPos 112 plus two,
            // and it matches the key length because the key spans both columns.
            this.DIAGSYN_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGSYN",
                siNumCol = 2,
                lRecSize = 114,
                lBufSize = 118,
                pColumn = DIAGSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGSYN_idx
            };
        }
    }
}
#pragma warning restore 1591
