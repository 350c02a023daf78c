/*
 * Describes one fixed table layout, INVORDIT, as plain literal data. The constructor fills a list
 * of 18 column descriptors and a list of 3 index descriptors. It then builds a table descriptor
 * that points at both lists, and GetTableDefn hands that descriptor back. Nothing is read from a
 * database here, and every size and offset is a hand-written number. All three properties are set
 * before the constructor returns, so no other call order is needed.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVORDIT

    {
        /// <summary>
        /// Column descriptors in record order; each siColId is the column's 1-based position, and
        /// index entries refer to columns by that value through siColIdxId.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVORDIT_col { get; set; }
        /// <summary>
        /// Index descriptors; the table descriptor's siPrimaryIdx counts into this list by
        /// position, so the order of the Add calls matters.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> INVORDIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVORDIT_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built in the constructor, whose pColumn and pIndex hold the
            // same list instances as INVORDIT_col and INVORDIT_idx, so edits to either list show
            // through it.
            return INVORDIT_tab;
        }

        // Constructure to initialize data member
        public INVORDIT()
        {

            // Offsets follow one pattern: each column ends at lBegPos + lMaxLen and the next
            // begins 2 bytes later, so Unit spans 50 to 61 and CostPerUnit starts at 63. Type 2
            // and type 12 columns take 8 bytes, and type 1 columns take lPrec + 1, so Comment with
            // lPrec 4000 has lMaxLen 4001 and ends at 83 + 4001 = 4084.
            INVORDIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 4, szName = "Product", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 5, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 6, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 7, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 8, szName = "NeedBy", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 9, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 10, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 11, szName = "PickList", siType = 2, lPrec = 10, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 12, szName = "PickUser", siType = 2, lPrec = 10, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 13, szName = "PickDate", siType = 12, lPrec = 1, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 14, szName = "QtyFilled", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 15, szName = "WasBackOrdered", siType = 2, lPrec = 5, lBegPos = 4136, lEndPos = 4144, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 16, szName = "Stocked", siType = 2, lPrec = 5, lBegPos = 4146, lEndPos = 4154, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 17, szName = "StockedFrom", siType = 2, lPrec = 5, lBegPos = 4156, lEndPos = 4164, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 18, szName = "Description", siType = 1, lPrec = 50, lBegPos = 4166, lEndPos = 4217, lMaxLen = 51  }
}
;
            // Each key length is the sum of lMaxLen + 2 over its key columns: one 8-byte column
            // gives 10, and two give 20 as in STATUSKEY.
            INVORDIT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "INVORDIT";
            i1.siIdxId = 1;
            i1.szName = "INVORDIT_INVORDERKEY";
            i1.siPrimary = 0;
            i1.siUnique = 0;
            i1.siFldsInKey = 1;
            i1.lKeyLen = 10;
            // siColIdxId holds siColId values, so {2} keys on InvOrder and does not count from
            // zero.
            i1.siColIdxId = new short[]{2};
            INVORDIT_idx.Add(i1);

            dbCheckShared.stHdrOO4Oindex i2   = new dbCheckShared.stHdrOO4Oindex  ();
            i2.szTableName = "INVORDIT";
            i2.siIdxId = 2;
            i2.szName = "INVORDIT_PRIMARY";
            i2.siPrimary = 1;
            i2.siUnique = 1;
            i2.siFldsInKey = 1;
            i2.lKeyLen = 10;
            // This primary index is the second entry added, which is why siPrimaryIdx below is 1
            // and not its siIdxId of 2.
            i2.siColIdxId = new short[]{1};
            INVORDIT_idx.Add(i2);

            dbCheckShared.stHdrOO4Oindex i3   = new dbCheckShared.stHdrOO4Oindex  ();
            i3.szTableName = "INVORDIT";
            i3.siIdxId = 3;
            i3.szName = "INVORDIT_STATUSKEY";
            i3.siPrimary = 0;
            i3.siUnique = 0;
            i3.siFldsInKey = 2;
            i3.lKeyLen = 20;
            i3.siColIdxId = new short[]{10,11};
            INVORDIT_idx.Add(i3);

            // siNumCol and siNumIdx repeat the list counts (18 and 3) and have to be changed by
            // hand when a column or index is added. lRecSize is the last column's lEndPos plus 2
            // (4217 + 2 = 4219), and lBufSize is a separate literal not computed from the columns
            // here.
            INVORDIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "INVORDIT",
                siNumCol = 18,
                lRecSize = 4219,
                lBufSize = 4306,
                pColumn = INVORDIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = INVORDIT_idx
            }
;

        }
    }
}
