/*
 * Describes a three-column table whose only index, unique and primary, is on its first column, a
 * text column; the constructor builds the lists and the header that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class RESERVCD
    {
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }

        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        
        public stHdrOO4Otbl RESERVCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.RESERVCD_tab;
        }

        public RESERVCD()
        {
            this.RESERVCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 2, szName = "Color", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
            };

            // lKeyLen 33 is DisplayDesc's lMaxLen of 31 plus 2.
            this.RESERVCD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RESERVCD", siIdxId = 1, szName = "RESERVCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] {1}}
            };

            // siNumCol and siNumIdx are literals equal to the list lengths, so adding a column or
            // an index means updating them here.
            this.RESERVCD_tab = new stHdrOO4Otbl { szTableName = "RESERVCD", siNumCol = 3, lRecSize = 53, lBufSize = 66, pColumn = this.RESERVCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RESERVCD_idx };
        }
    }
}
