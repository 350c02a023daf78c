/*
 * The constructor builds the SCRATCHP table definition: a User column, a wide TEXT column, and two
 * index entries. All of them are referenced from the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SCRATCHP
    {
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }

        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }

        public stHdrOO4Otbl SCRATCHP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }

        public SCRATCHP()
        {
  // TEXT spans 10 to 494, so its lMaxLen of 484 is the difference between the two, just as for the
  // narrower column.
  SCRATCHP_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484} };

 SCRATCHP_idx = new List<stHdrOO4Oindex>();
 SCRATCHP_idx.Add(new stHdrOO4Oindex{ szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
 // This entry names no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is an empty
 // array, yet siUnique is 1.
 SCRATCHP_idx.Add(new stHdrOO4Oindex{ szTableName = "SCRATCHP", siIdxId = 2, szName = "SYS_IL0000035261C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{  } });

 // lRecSize 496 is TEXT's lEndPos 494 plus 2.
 SCRATCHP_tab = new stHdrOO4Otbl{ szTableName = "SCRATCHP", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = SCRATCHP_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SCRATCHP_idx };

        }
    }
}
