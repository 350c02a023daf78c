/*
 * Holds the OSSTAGE table definition. Property initializers create six column descriptors and a
 * two-column primary index, and the constructor combines them into the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class OSSTAGE
    {
        /// <summary>
        /// Code is only two bytes wide (lPrec 1 + 1), so it ends at 12 and ShortDesc begins at 14.
        /// Any width change moves every later lBegPos and lEndPos, and also lRecSize 78.
        /// </summary>
        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
            new stHdrOO4Ocol { siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9 },
            new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
        };

        /// <summary>
        /// The key is Set, then Code (siColId 1 and 2). lKeyLen 14 = (8 + 2) + (2 + 2), which is
        /// each key column's lMaxLen plus two.
        /// </summary>
        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } }
        };

        public stHdrOO4Otbl OSSTAGE_tab { get; set; }

        public OSSTAGE()
        {
            OSSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "OSSTAGE", siNumCol = 6, lRecSize = 78, lBufSize = 90, pColumn = OSSTAGE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSSTAGE_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => OSSTAGE_tab;
    }
}
