/*
 * Holds the fixed layout of the INVOTYPE table as literal descriptors: six columns, one primary
 * index on the first column, and a table descriptor that links both lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVOTYPE

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVOTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> INVOTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVOTYPE_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVOTYPE_tab;
        }

        // Constructure to initialize data member
        public INVOTYPE()
        {

            // Type 96 and type 1 columns take lPrec + 1 bytes (InvOType 6 → 7, FilePath 255 →
            // 256), and type 2 takes 8. Each column starts 2 bytes after the previous lEndPos.
            // CONTENT spans 484 bytes, a width that does not follow from its lPrec of 1.
            INVOTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 52, lEndPos = 308, lMaxLen = 256  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 310, lEndPos = 794, lMaxLen = 484  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 796, lEndPos = 804, lMaxLen = 8  }
}
;
            INVOTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "INVOTYPE";
            i1.siIdxId = 1;
            i1.szName = "INVOTYPE_PRIMARY";
            i1.siPrimary = 1;
            i1.siUnique = 1;
            i1.siFldsInKey = 1;
            // 9 is InvOType's lMaxLen of 7 plus 2, the same per-column rule that gives every key
            // length in these tables.
            i1.lKeyLen = 9;
            i1.siColIdxId = new short[]{1};
            INVOTYPE_idx.Add(i1);

            // lRecSize is the last lEndPos plus 2 (804 + 2 = 806), and siPrimaryIdx 0 points at
            // the only index, INVOTYPE_PRIMARY.
            INVOTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "INVOTYPE",
                siNumCol = 6,
                lRecSize = 806,
                lBufSize = 818,
                pColumn = INVOTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVOTYPE_idx
            }
;

        }
    }
}
