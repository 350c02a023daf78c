/*
 * Builds a fixed two-column description of the PROBSLEV table: an siType 2 SLevel column, an
 * siType 96 Problem column, and a unique primary index over both. GetTableDefn returns the table
 * header, which shares its lists with PROBSLEV_col and PROBSLEV_idx.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class PROBSLEV
    {
        public List<stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROBSLEV_tab;
        }

        public PROBSLEV()
        {
            // SLevel takes 8 bytes, from 0 to 8, and Problem starts 2 bytes later at 10. Problem's
            // lPrec 7 and lMaxLen 8 match those of the Problem column in PROBLEM.
            this.PROBSLEV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Problem",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                }
            };

            // lKeyLen 20 is (8 + 2) for SLevel plus (8 + 2) for Problem, following the per-column
            // plus-2 rule of the other keys.
            this.PROBSLEV_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PROBSLEV",
                    siIdxId = 1,
                    szName = "PROBSLEV_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 20 is Problem's lEndPos 18 plus 2. siNumCol 2 and siNumIdx 1 match the list
            // counts.
            this.PROBSLEV_tab = new stHdrOO4Otbl
            {
                szTableName = "PROBSLEV",
                siNumCol = 2,
                lRecSize = 20L,
                lBufSize = 22L,
                pColumn = this.PROBSLEV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PROBSLEV_idx
            };
            return;
        }
    }
}
