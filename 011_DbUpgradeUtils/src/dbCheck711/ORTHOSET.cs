/*
 * Supplies the ORTHOSET table definition: two column descriptors and a primary index on Code,
 * joined into one header by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class ORTHOSET
    {
        /// <summary>
        /// Code spans 0 to 7 (lPrec 6 + 1) and Description spans 9 to 40 (30 + 1). lRecSize 42 is
        /// 40 plus two.
        /// </summary>
        public List<stHdrOO4Ocol> ORTHOSET_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
        };

        /// <summary>
        /// lKeyLen 9 is Code's width 7 plus two.
        /// </summary>
        public List<stHdrOO4Oindex> ORTHOSET_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
        };

        public stHdrOO4Otbl ORTHOSET_tab { get; set; }

        public ORTHOSET()
        {
            ORTHOSET_tab = new stHdrOO4Otbl
            {
                szTableName = "ORTHOSET", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = ORTHOSET_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = ORTHOSET_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => ORTHOSET_tab;
    }
}
