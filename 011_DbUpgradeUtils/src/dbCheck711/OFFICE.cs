/*
 * Describes the fixed layout of the OFFICE table: four column descriptors, one primary index and a
 * table header that links both lists. The constructor builds the header after the property
 * initializers have filled the lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class OFFICE
    {
        /// <summary>
        /// Each column ends at lBegPos + lMaxLen, and the next column starts two bytes later:
        /// Description spans 9 + 31 = 40, so Inactive starts at 42.
        /// </summary>
        public List<stHdrOO4Ocol> OFFICE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Office", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
        };

        /// <summary>
        /// lKeyLen 9 is the Office column's lMaxLen 7 plus two.
        /// </summary>
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
        };

        public stHdrOO4Otbl OFFICE_tab { get; set; }

        public OFFICE()
        {
            OFFICE_tab = new stHdrOO4Otbl
            {
                szTableName = "OFFICE", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = OFFICE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = OFFICE_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => OFFICE_tab;
    }
}
