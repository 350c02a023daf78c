/*
 * Sets out the hard-coded layout of the two-column DIAGPROC table. The constructor builds its
 * columns, a primary index over both and the table record that points at them, and GetTableDefn
 * returns that record.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DIAGPROC
    {
        public List<stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public stHdrOO4Otbl DIAGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DIAGPROC_tab;
        }

        public DIAGPROC()
        {
            // Procedure starts at 11, two bytes after DiagCode ends at 9. Both lMaxLen values are
            // lPrec plus one (9 and 8).
            this.DIAGPROC_col = new List<stHdrOO4Ocol>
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
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 11,
                    lEndPos = 19,
                    lMaxLen = 8
                }
            };

            this.DIAGPROC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys on both columns by siColId. lKeyLen 21 = (9+2)+(8+2), which here also
                    // equals lRecSize.
                    szTableName = "DIAGPROC",
                    siIdxId = 1,
                    szName = "DIAGPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[]{1,2}
                }
            };

            // siPrimaryIdx 0 points at the only entry in pIndex, and lRecSize 21 is Procedure's
            // lEndPos 19 plus two.
            this.DIAGPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGPROC",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 26,
                pColumn = DIAGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGPROC_idx
            };
        }
    }
}
#pragma warning restore 1591
