/*
 * Lays out the VKREMERR table as data: three columns, one primary index on Code, and a header that
 * shares both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VKREMERR
    {
        public List<stHdrOO4Ocol> VKREMERR_col { get; set; }
        public List<stHdrOO4Oindex> VKREMERR_idx { get; set; }
        public stHdrOO4Otbl VKREMERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKREMERR_tab;
        }
        public VKREMERR()
        {
            VKREMERR_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0, lEndPos = 5, lMaxLen = 5},
new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 7, lEndPos = 208, lMaxLen = 201},
new stHdrOO4Ocol{siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8}
             };

            // The key is Code, type 96 and 5 bytes wide, so lKeyLen is 5 + 2 = 7 rather than the
            // 10 used for numeric keys.
            VKREMERR_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "VKREMERR", siIdxId = 1, szName = "VKREMERR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 7, siColIdxId = new short[]{1}}
             };

            // lRecSize 220 is Inactive's lEndPos of 218 plus 2. The header lists one index at
            // position 0.
            VKREMERR_tab = new stHdrOO4Otbl
            {
                szTableName = "VKREMERR",
                siNumCol = 3,
                lRecSize = 220,
                lBufSize = 226,
                pColumn = VKREMERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKREMERR_idx
            };
        }
    }
}
