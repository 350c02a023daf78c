/*
 * Describes the MRYEAR table's layout: ten columns, a two-column primary index and one keyless
 * entry, built in that order in the constructor. The table record that wraps them is created last
 * and is handed out by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class MRYEAR
    {
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; }
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }
        public stHdrOO4Otbl MRYEAR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MRYEAR_tab; }

        public MRYEAR()
        {
            MRYEAR_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
  // The siType 12 date columns and the siType 2 columns take 8 bytes each. PDFName at lPrec 100
  // takes 101, and PDFSummary (siType 113) takes a fixed 484. Stage ends at 667, so lRecSize is
  // 669.
  siColId = 1,
  szName = "User",
  siType = 2,
  lPrec = 10,
  lBegPos = 0,
  lEndPos = 8,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 2,
  szName = "Year",
  siType = 2,
  lPrec = 5,
  lBegPos = 10,
  lEndPos = 18,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 3,
  szName = "DateFrom",
  siType = 12,
  lPrec = 1,
  lBegPos = 20,
  lEndPos = 28,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 4,
  szName = "DateTo",
  siType = 12,
  lPrec = 1,
  lBegPos = 30,
  lEndPos = 38,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 5,
  szName = "Status",
  siType = 2,
  lPrec = 5,
  lBegPos = 40,
  lEndPos = 48,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 6,
  szName = "MedicaidVolumeType",
  siType = 2,
  lPrec = 5,
  lBegPos = 50,
  lEndPos = 58,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 7,
  szName = "Submitted",
  siType = 2,
  lPrec = 5,
  lBegPos = 60,
  lEndPos = 68,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 8,
  szName = "PDFName",
  siType = 1,
  lPrec = 100,
  lBegPos = 70,
  lEndPos = 171,
  lMaxLen = 101
},
new stHdrOO4Ocol()
{
  siColId = 9,
  szName = "PDFSummary",
  siType = 113,
  lPrec = 1,
  lBegPos = 173,
  lEndPos = 657,
  lMaxLen = 484
},
new stHdrOO4Ocol()
{
  siColId = 10,
  szName = "Stage",
  siType = 2,
  lPrec = 5,
  lBegPos = 659,
  lEndPos = 667,
  lMaxLen = 8
}
}; MRYEAR_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
  // The primary key is User plus Year, each taking 8 + 2 bytes, so lKeyLen is 20, and the index is
  // flagged unique. The second entry has no key columns and an lKeyLen of 0, and the table has one
  // siType 113 column.
  szTableName = "MRYEAR",
  siIdxId = 1,
  szName = "MRYEAR_PRIMARY",
  siPrimary = 1,
  siUnique = 1,
  siFldsInKey = 2,
  lKeyLen = 20,
  siColIdxId = new short[] {1,2}
},
new stHdrOO4Oindex()
{
  szTableName = "MRYEAR",
  siIdxId = 2,
  szName = "SYS_IL0000035214C00009$$",
  siPrimary = 0,
  siUnique = 1,
  siFldsInKey = 0,
  lKeyLen = 0,
  siColIdxId = new short[] {}
}
}; MRYEAR_tab = new stHdrOO4Otbl()
{
  szTableName = "MRYEAR",
  siNumCol = 10,
  lRecSize = 669,
  lBufSize = 714,
  pColumn = MRYEAR_col,
  siNumIdx = 2,
  siPrimaryIdx = 0,
  pIndex = MRYEAR_idx
};
        }
    }
}
