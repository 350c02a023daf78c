/*
 * Describes the OSTEMPL table as ten column descriptors and one primary index on OSTempl, which
 * the constructor joins into a single header that GetTableDefn returns. The lists come from
 * property initializers, so they exist before the constructor body runs.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class OSTEMPL
    {
        /// <summary>
        /// TEMPLATE (siType 113) has lPrec 1 but lMaxLen 484, so for this type the width does not
        /// follow from lPrec. For the siType 1 columns it does: Description goes from 60 to 61 and
        /// FilePath from 255 to 256. The columns after TEMPLATE start at 847, two past its lEndPos
        /// 845.
        /// </summary>
        public List<stHdrOO4Ocol> OSTEMPL_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 60, lBegPos = 10, lEndPos = 71, lMaxLen = 61 },
            new stHdrOO4Ocol { siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 4, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 331, lEndPos = 339, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 341, lEndPos = 349, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 351, lEndPos = 359, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 361, lEndPos = 845, lMaxLen = 484 },
            new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 2, lPrec = 5, lBegPos = 847, lEndPos = 855, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 857, lEndPos = 865, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "CreateFlag", siType = 2, lPrec = 5, lBegPos = 867, lEndPos = 875, lMaxLen = 8 }
        };

        public List<stHdrOO4Oindex> OSTEMPL_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "OSTEMPL", siIdxId = 1, szName = "OSTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public stHdrOO4Otbl OSTEMPL_tab { get; set; }

        public OSTEMPL()
        {
            // lRecSize 877 is CreateFlag's lEndPos 875 plus two, and siNumCol 10 must match the
            // list length.
            OSTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "OSTEMPL", siNumCol = 10, lRecSize = 877, lBufSize = 914, pColumn = OSTEMPL_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSTEMPL_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => OSTEMPL_tab;
    }
}
