/*
 * Describes AXVESPEC, a two-column table keyed on Code, as column, index and table descriptors.
 * The constructor builds them, and GetTableDefn returns the table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AXVESPEC
    {
        public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }
        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }
        public stHdrOO4Otbl AXVESPEC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AXVESPEC_tab;
        }
        public AXVESPEC()
        {
            // Code uses type 96 with lMaxLen 11 (lPrec + 1). Description therefore starts at 11 +
            // 2 = 13 and ends at 13 + 151 = 164.
            this.AXVESPEC_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }, new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 150, lBegPos = 13, lEndPos = 164, lMaxLen = 151 } };
            this.AXVESPEC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AXVESPEC", siIdxId = 1, szName = "AXVESPEC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 166 is 164 + 2.
            this.AXVESPEC_tab = new stHdrOO4Otbl { szTableName = "AXVESPEC", siNumCol = 2, lRecSize = 166, lBufSize = 170, pColumn = this.AXVESPEC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AXVESPEC_idx };
        }
    }
}
