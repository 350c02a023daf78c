/*
 * Builds a fixed, in-memory definition of a three-column table with one two-column primary index,
 * all from literal values. The constructor fills the column list first, then the index list, then
 * the table record that carries both lists and their counts. GetTableDefn therefore has a complete
 * definition as soon as an instance exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.POLFEES_tab;
        }

        public POLFEES()
        {
            this.POLFEES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column takes lMaxLen bytes, from lBegPos to lEndPos, and the next
                    // column starts two bytes later. Here that gives 0 to 8, then 10 to 21, then
                    // 23 to 30.
                    siColId = 1,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "BillDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 23,
                    lEndPos = 30,
                    lMaxLen = 7
                }
            };
            this.POLFEES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key length adds lMaxLen plus two for each key column: (8+2)+(11+2)=23.
                    szTableName = "POLFEES",
                    siIdxId = 1,
                    szName = "POLFEES_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                }
            };
            // lRecSize is the last lEndPos plus two (30+2=32). siPrimaryIdx 0 is the zero-based
            // position of POLFEES_PRIMARY in the index list.
            this.POLFEES_tab = new stHdrOO4Otbl
            {
                szTableName = "POLFEES",
                siNumCol = 3,
                lRecSize = 32,
                lBufSize = 38,
                pColumn = this.POLFEES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.POLFEES_idx
            };
        }
    }
}
