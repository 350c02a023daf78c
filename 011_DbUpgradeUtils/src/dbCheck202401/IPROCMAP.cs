/*
 * Describes the IPROCMAP table as three short type 96 columns and two indexes that both lead with
 * Company. One is a unique primary key with ProcMapFrom, the other a non-unique key with
 * ProcMapTo. Both lists are joined into a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IPROCMAP

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IPROCMAP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IPROCMAP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IPROCMAP_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IPROCMAP_tab;
        }

        // Constructure to initialize data member
        public IPROCMAP()
        {

            // With lPrec 6, Company takes 7 bytes (0 to 7). ProcMapFrom and ProcMapTo have lPrec 7
            // and take 8 bytes each, each starting 2 bytes after the previous end.
            IPROCMAP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "ProcMapFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "ProcMapTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8  }
}
;
            IPROCMAP_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "IPROCMAP";
            i1.siIdxId = 1;
            i1.szName = "IPROCMAP_MAPTOKEY";
            i1.siPrimary = 0;
            i1.siUnique = 0;
            i1.siFldsInKey = 2;
            i1.lKeyLen = 19;
            // siColIdxId {1,3} is Company and ProcMapTo by siColId, and the key length 19 is (7 +
            // 2) + (8 + 2).
            i1.siColIdxId = new short[]{1,3};
            IPROCMAP_idx.Add(i1);

            dbCheckShared.stHdrOO4Oindex i2   = new dbCheckShared.stHdrOO4Oindex  ();
            i2.szTableName = "IPROCMAP";
            i2.siIdxId = 2;
            i2.szName = "IPROCMAP_PK";
            i2.siPrimary = 1;
            i2.siUnique = 1;
            i2.siFldsInKey = 2;
            i2.lKeyLen = 19;
            // Same length as the other index, because ProcMapFrom and ProcMapTo have the same
            // size.
            i2.siColIdxId = new short[]{1,2};
            IPROCMAP_idx.Add(i2);

            // The primary key is the second entry added, so siPrimaryIdx is 1; swapping the two
            // Add calls would make it point at the non-unique index.
            IPROCMAP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "IPROCMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = IPROCMAP_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IPROCMAP_idx
            }
;

        }
    }
}
