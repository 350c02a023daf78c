/*
 * Supplies the INVLOC table definition. The constructor lays out five columns and a unique primary
 * index on InvLoc, then wraps them in a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class INVLOC
    {
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl INVLOC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INVLOC_tab;
        }

        public INVLOC()
        {
            // Name and BarCode take lPrec plus one bytes, 31 and 21. Each column then begins two
            // bytes after the previous one ends, so Inactive sits at 75 to 83.
            this.INVLOC_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
      new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9L, lEndPos = 17L, lMaxLen = 8L },
      new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 30, lBegPos = 19L, lEndPos = 50L, lMaxLen = 31L },
      new stHdrOO4Ocol { siColId = 4, szName = "BarCode", siType = 1, lPrec = 20, lBegPos = 52L, lEndPos = 73L, lMaxLen = 21L },
      new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 75L, lEndPos = 83L, lMaxLen = 8L }
            };
            this.INVLOC_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 1 } }
        };
            // lRecSize 85 is Inactive's lEndPos of 83 plus two. siPrimaryIdx 0 selects the only
            // index in the list.
            this.INVLOC_tab = new stHdrOO4Otbl {
        szTableName = "INVLOC",
        siNumCol = 5,
        lRecSize = 85L,
        lBufSize = 98L,
        pColumn = this.INVLOC_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = this.INVLOC_idx
      };
        }

    }
}
