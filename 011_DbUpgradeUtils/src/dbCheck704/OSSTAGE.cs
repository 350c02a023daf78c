/*
 * Describes the OSSTAGE table as six fixed-position columns and one primary index over two of
 * them, then links both lists into the stHdrOO4Otbl that GetTableDefn returns. Every value is a
 * literal set in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OSSTAGE
    {
        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public stHdrOO4Otbl OSSTAGE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }

        public OSSTAGE()
        {
            // Code has lPrec 1 but spans bytes 10 to 12, so its lMaxLen is 2, and ShortDesc then
            // starts at 14.
            OSSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
                new stHdrOO4Ocol {siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9},
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8
}
                };
            OSSTAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14
}
                };
            // The key is composite, Set then Code: (8 + 2) + (2 + 2) gives lKeyLen 14, which is
            // also where ShortDesc begins.
            OSSTAGE_idx[0].siColIdxId = new short[] { 1, 2};

            OSSTAGE_tab = new stHdrOO4Otbl();
            OSSTAGE_tab.szTableName = "OSSTAGE";
            OSSTAGE_tab.siNumCol = 6;
            // The last column ends at 76, and 76 plus two is 78; lBufSize adds 12 more.
            OSSTAGE_tab.lRecSize = 78;
            OSSTAGE_tab.lBufSize = 90;
            OSSTAGE_tab.pColumn = OSSTAGE_col;
            // siPrimaryIdx 0 is the list position of OSSTAGE_PRIMARY, not its siIdxId of 1.
            OSSTAGE_tab.siNumIdx = 1;
            OSSTAGE_tab.siPrimaryIdx = 0;
            OSSTAGE_tab.pIndex = OSSTAGE_idx;
        }

    }

}
