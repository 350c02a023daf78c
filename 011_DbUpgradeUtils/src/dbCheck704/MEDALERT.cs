/*
 * Describes the MEDALERT table's layout as plain data. The constructor fills a column list, then
 * an index list, then wraps both in one table record, which GetTableDefn returns. Every offset,
 * length and count is a literal, and nothing is read or computed at run time. The table record is
 * built last because it takes the two lists just assigned, and those properties are still null
 * before that point.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class MEDALERT
    {
        public List<stHdrOO4Ocol> MEDALERT_col { get; set; }
        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; }
        public stHdrOO4Otbl MEDALERT_tab { get; set; }

        /// <summary>
        /// Returns whatever the constructor stored in MEDALERT_tab, or any value the public setter
        /// put there afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return MEDALERT_tab; }

        public MEDALERT()
        {
            MEDALERT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
  // Each column's slot starts two bytes after the previous one ends, and lRecSize is the last
  // lEndPos plus two: SNOCode ends at 4385, so the record is 4387 bytes. Columns with siType 2
  // take 8 bytes whatever lPrec says, while siType 1 and 96 take lPrec + 1, as with Description at
  // 255 + 1 = 256.
  siColId = 1,
  szName = "MedAlert",
  siType = 2,
  lPrec = 10,
  lBegPos = 0,
  lEndPos = 8,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 2,
  szName = "AlertType",
  siType = 2,
  lPrec = 5,
  lBegPos = 10,
  lEndPos = 18,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 3,
  szName = "Type",
  siType = 2,
  lPrec = 10,
  lBegPos = 20,
  lEndPos = 28,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 4,
  szName = "Code",
  siType = 96,
  lPrec = 7,
  lBegPos = 30,
  lEndPos = 38,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 5,
  szName = "Description",
  siType = 1,
  lPrec = 255,
  lBegPos = 40,
  lEndPos = 296,
  lMaxLen = 256
},
new stHdrOO4Ocol()
{
  siColId = 6,
  szName = "Inactive",
  siType = 2,
  lPrec = 5,
  lBegPos = 298,
  lEndPos = 306,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 7,
  szName = "Note",
  siType = 1,
  lPrec = 4000,
  lBegPos = 308,
  lEndPos = 4309,
  lMaxLen = 4001
},
new stHdrOO4Ocol()
{
  siColId = 8,
  szName = "Color",
  siType = 2,
  lPrec = 10,
  lBegPos = 4311,
  lEndPos = 4319,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 9,
  szName = "eRxSyncAudit",
  siType = 2,
  lPrec = 10,
  lBegPos = 4321,
  lEndPos = 4329,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 10,
  szName = "RcopiaID",
  siType = 1,
  lPrec = 32,
  lBegPos = 4331,
  lEndPos = 4364,
  lMaxLen = 33
},
new stHdrOO4Ocol()
{
  siColId = 11,
  szName = "SNOCode",
  siType = 96,
  lPrec = 18,
  lBegPos = 4366,
  lEndPos = 4385,
  lMaxLen = 19
}
}; MEDALERT_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
  // Key columns are named by siColId, not by list position, and lKeyLen adds lMaxLen + 2 for each
  // one: MEDALERT_RCOPIAKEY is AlertType (8 + 2) plus RcopiaID (33 + 2) = 45. The entries run in
  // name order, so the primary index sits second and siPrimaryIdx below is 1, its zero-based place
  // in the list.
  szTableName = "MEDALERT",
  siIdxId = 1,
  szName = "MEDALERT_CODEKEY",
  siPrimary = 0,
  siUnique = 0,
  siFldsInKey = 2,
  lKeyLen = 20,
  siColIdxId = new short[] {2,4}
},
new stHdrOO4Oindex()
{
  szTableName = "MEDALERT",
  siIdxId = 2,
  szName = "MEDALERT_PRIMARY",
  siPrimary = 1,
  siUnique = 1,
  siFldsInKey = 1,
  lKeyLen = 10,
  siColIdxId = new short[] {1}
},
new stHdrOO4Oindex()
{
  szTableName = "MEDALERT",
  siIdxId = 3,
  szName = "MEDALERT_RCOPIAKEY",
  siPrimary = 0,
  siUnique = 0,
  siFldsInKey = 2,
  lKeyLen = 45,
  siColIdxId = new short[] {2,10}
},
new stHdrOO4Oindex()
{
  szTableName = "MEDALERT",
  siIdxId = 4,
  szName = "MEDALERT_SNOCODE",
  siPrimary = 0,
  siUnique = 0,
  siFldsInKey = 1,
  lKeyLen = 21,
  siColIdxId = new short[] {11}
},
new stHdrOO4Oindex()
{
  szTableName = "MEDALERT",
  siIdxId = 5,
  szName = "MEDALERT_TYPEKEY",
  siPrimary = 0,
  siUnique = 0,
  siFldsInKey = 3,
  lKeyLen = 30,
  siColIdxId = new short[] {2, 3, 4}
}
}; MEDALERT_tab = new stHdrOO4Otbl()
{
  szTableName = "MEDALERT",
  siNumCol = 11,
  lRecSize = 4387,
  lBufSize = 4422,
  pColumn = MEDALERT_col,
  siNumIdx = 5,
  siPrimaryIdx = 1,
  pIndex = MEDALERT_idx
};
        }
    }
}
