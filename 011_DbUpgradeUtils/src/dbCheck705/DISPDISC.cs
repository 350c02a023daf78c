/*
 * Gives the hard-coded layout of the two-column DISPDISC table, with a primary index over both
 * columns and a table record built from the lists, returned by GetTableDefn.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DISPDISC
    {
        public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
        public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
        public stHdrOO4Otbl DISPDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DISPDISC_tab;
        }

        public DISPDISC()
        {
            // Module is siType 2 and takes 8 bytes (0 to 8). Discipline takes lPrec 15 plus one =
            // 16, starting two bytes later at 10.
            this.DISPDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Module",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                }
            };

            this.DISPDISC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys on Module then Discipline. lKeyLen 28 = (8+2)+(16+2), the same as
                    // lRecSize, since the key spans both columns.
                    szTableName = "DISPDISC",
                    siIdxId = 1,
                    szName = "DISPDISC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 28,
                    siColIdxId = new short[]{1,2}
                }
            };

            // lRecSize 28 is Discipline's lEndPos 26 plus two, and siPrimaryIdx 0 is the position
            // of the only index in pIndex.
            this.DISPDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = DISPDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPDISC_idx
            };
        }
    }
}
#pragma warning restore 1591
