/*
 * Describes the INVPRODMAP table as data: three columns whose first two form a unique primary key,
 * wrapped in a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVPRODMAP

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVPRODMAP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> INVPRODMAP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVPRODMAP_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVPRODMAP_tab;
        }

        // Constructure to initialize data member
        public INVPRODMAP()
        {

            // Product (type 2) takes 8 bytes from 0 to 8, and Sundry (type 96, lPrec 6) takes 7
            // bytes from 10 to 17. Inactive starts 2 bytes after that, at 19.
            INVPRODMAP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "Product", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8  }
}
;
            INVPRODMAP_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "INVPRODMAP";
            i1.siIdxId = 1;
            i1.szName = "INVPRODMAP_PRIMARY";
            i1.siPrimary = 1;
            i1.siUnique = 1;
            i1.siFldsInKey = 2;
            // 19 is (8 + 2) for Product plus (7 + 2) for Sundry; siColIdxId below names Product
            // then Sundry by their siColId values.
            i1.lKeyLen = 19;
            i1.siColIdxId = new short[]{1,2};
            INVPRODMAP_idx.Add(i1);

            // lRecSize is Inactive's lEndPos 27 plus 2. lBufSize 34 is a separate literal, not
            // computed from the columns here.
            INVPRODMAP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "INVPRODMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = INVPRODMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVPRODMAP_idx
            }
;

        }
    }
}
