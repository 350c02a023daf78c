/*
 * Describes the two-column ISECUREQ table, an integer key and an 80-character text, together with
 * its two unique indexes and the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ISECUREQ

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ISECUREQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ISECUREQ_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ISECUREQ_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;
        }

        // Constructure to initialize data member
        public ISECUREQ()
        {

            // Description, type 1 with lPrec 80, takes 81 bytes from 10 to 91, after the 8-byte
            // iSecureQ and the usual 2-byte gap.
            ISECUREQ_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "iSecureQ", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "Description", siType = 1, lPrec = 80, lBegPos = 10, lEndPos = 91, lMaxLen = 81  }
}
;
            ISECUREQ_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "ISECUREQ";
            i1.siIdxId = 1;
            i1.szName = "ISECUREQ_PRIMARY";
            i1.siPrimary = 1;
            i1.siUnique = 1;
            i1.siFldsInKey = 1;
            i1.lKeyLen = 10;
            i1.siColIdxId = new short[]{1};
            ISECUREQ_idx.Add(i1);

            dbCheckShared.stHdrOO4Oindex i2   = new dbCheckShared.stHdrOO4Oindex  ();
            i2.szTableName = "ISECUREQ";
            i2.siIdxId = 2;
            i2.szName = "ISECUREQ_UK1";
            i2.siPrimary = 0;
            i2.siUnique = 1;
            i2.siFldsInKey = 2;
            // 93 is (8 + 2) for iSecureQ plus (81 + 2) for Description. It equals the record size
            // because this key covers every column.
            i2.lKeyLen = 93;
            // Both columns by siColId, with iSecureQ first.
            i2.siColIdxId = new short[]{1,2};
            ISECUREQ_idx.Add(i2);

            // lRecSize 93 is 91 + 2. siPrimaryIdx 0 selects ISECUREQ_PRIMARY, the first index
            // added, even though the second index is unique too.
            ISECUREQ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "ISECUREQ",
                siNumCol = 2,
                lRecSize = 93,
                lBufSize = 94,
                pColumn = ISECUREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ISECUREQ_idx
            }
;

        }
    }
}
