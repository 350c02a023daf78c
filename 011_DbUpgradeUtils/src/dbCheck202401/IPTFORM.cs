/*
 * Builds the fixed description of the IPTFORM table: nine columns (eight 8-byte type 2 values and
 * one type 96 code) and four indexes. Only the last index added is primary and unique. A table
 * descriptor links the lists for GetTableDefn. The index entries are added in name order, and the
 * descriptor's siPrimaryIdx depends on that order.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IPTFORM

    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IPTFORM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IPTFORM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IPTFORM_tab { get; set; }
        // method that can be used to fetch table definition for the class object
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IPTFORM_tab;
        }

        // Constructure to initialize data member
        public IPTFORM()
        {

            // Every column begins 2 bytes after the previous lEndPos. FormCode, type 96 with lPrec
            // 6, is the only 7-byte column, so from PForm on the offsets end in 9 (29, 39, 49 ...)
            // where a run of 8-byte columns would give 30, 40, 50.
            IPTFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>  () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 1, szName = "iPtForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 4, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 5, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 6, szName = "Access", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 7, szName = "Order", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 8, szName = "RequiresAttention", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8  },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol  () { siColId = 9, szName = "FormStatus", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8  }
}
;
            IPTFORM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex i1   = new dbCheckShared.stHdrOO4Oindex  ();
            i1.szTableName = "IPTFORM";
            i1.siIdxId = 1;
            i1.szName = "IPTFORM_FORMCODE";
            i1.siPrimary = 0;
            i1.siUnique = 0;
            i1.siFldsInKey = 1;
            // FormCode's lMaxLen 7 plus 2 gives 9, while the single-integer keys below get 10.
            i1.lKeyLen = 9;
            // 3 is FormCode's siColId.
            i1.siColIdxId = new short[]{3};
            IPTFORM_idx.Add(i1);

            dbCheckShared.stHdrOO4Oindex i2   = new dbCheckShared.stHdrOO4Oindex  ();
            i2.szTableName = "IPTFORM";
            i2.siIdxId = 2;
            i2.szName = "IPTFORM_IUSER";
            i2.siPrimary = 0;
            i2.siUnique = 0;
            i2.siFldsInKey = 1;
            i2.lKeyLen = 10;
            // Keys on iUser, siColId 5.
            i2.siColIdxId = new short[]{5};
            IPTFORM_idx.Add(i2);

            dbCheckShared.stHdrOO4Oindex i3   = new dbCheckShared.stHdrOO4Oindex  ();
            i3.szTableName = "IPTFORM";
            i3.siIdxId = 3;
            i3.szName = "IPTFORM_PATIENT";
            i3.siPrimary = 0;
            i3.siUnique = 0;
            i3.siFldsInKey = 1;
            i3.lKeyLen = 10;
            // Keys on Patient, siColId 2.
            i3.siColIdxId = new short[]{2};
            IPTFORM_idx.Add(i3);

            dbCheckShared.stHdrOO4Oindex i4   = new dbCheckShared.stHdrOO4Oindex  ();
            i4.szTableName = "IPTFORM";
            i4.siIdxId = 4;
            i4.szName = "IPTFORM_PRIMARY";
            i4.siPrimary = 1;
            i4.siUnique = 1;
            i4.siFldsInKey = 1;
            i4.lKeyLen = 10;
            i4.siColIdxId = new short[]{1};
            // Added last, so this index sits at position 3 in IPTFORM_idx.
            IPTFORM_idx.Add(i4);

            // siNumCol 9 and siNumIdx 4 match the list sizes, and lRecSize is 87 + 2 = 89.
            // siPrimaryIdx 3 is the zero-based position of IPTFORM_PRIMARY, whose siIdxId is 4.
            IPTFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  () {
                szTableName = "IPTFORM",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 130,
                pColumn = IPTFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = IPTFORM_idx
            }
;

        }
    }
}
