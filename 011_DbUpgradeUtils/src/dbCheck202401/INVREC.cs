/*
 * Defines the INVREC table layout as seven literal column descriptors, a single unique primary
 * index on InvRec, and a table descriptor that ties them together for GetTableDefn to return. All
 * values are set in the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVREC

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVREC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> INVREC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVREC_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVREC_tab;
        }

        // Constructure to initialize data member
        public INVREC()
        {

            // Dates (type 12) take 8 bytes like type 2 integers, so Date runs from 19 to 27.
            // PONumber, a type 1 column with lPrec 20, takes 21 bytes from 29 to 50, and PODate
            // then starts at 52.
            INVREC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 4, szName = "PONumber", siType = 1, lPrec = 20, lBegPos = 29, lEndPos = 50, lMaxLen = 21  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 5, szName = "PODate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 6, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8  }
}
;
            INVREC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "INVREC";
            i1.siIdxId = 1;
            i1.szName = "INVREC_PRIMARY";
            i1.siPrimary = 1;
            i1.siUnique = 1;
            i1.siFldsInKey = 1;
            // One 8-byte integer column plus 2 gives the key length of 10.
            i1.lKeyLen = 10;
            i1.siColIdxId = new short[]{1};
            INVREC_idx.Add(i1);

            // siNumCol 7 has to match the list count. lRecSize 82 is Audit's lEndPos 80 plus 2,
            // and siPrimaryIdx 0 is the position of INVREC_PRIMARY in INVREC_idx.
            INVREC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "INVREC",
                siNumCol = 7,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = INVREC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVREC_idx
            }
;

        }
    }
}
