/*
 * Holds the layout of a table whose szTableName is MLOG$_PTLETTER, which differs from the class
 * name. Lookups by table name have to use that string rather than the class name. As in the other
 * tables, the constructor builds the columns, then the single index, then the table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class MLOG__PTLETTER
    {
        public List<stHdrOO4Ocol> MLOG__PTLETTER_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLETTER_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLETTER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MLOG__PTLETTER_tab; }

        public MLOG__PTLETTER()
        {
            MLOG__PTLETTER_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
  // XID$$ has lPrec 0 yet still takes 8 bytes, like the other siType 2 columns. CHANGE_VECTOR$$,
  // with siType 0 and lPrec 255, takes 256 bytes, the same as the siType 1 column M_ROW$$. The two
  // one-character siType 1 columns take 2 bytes each.
  siColId = 1,
  szName = "PtLetter",
  siType = 2,
  lPrec = 10,
  lBegPos = 0,
  lEndPos = 8,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 2,
  szName = "M_ROW$$",
  siType = 1,
  lPrec = 255,
  lBegPos = 10,
  lEndPos = 266,
  lMaxLen = 256
},
new stHdrOO4Ocol()
{
  siColId = 3,
  szName = "SNAPTIME$$",
  siType = 12,
  lPrec = 1,
  lBegPos = 268,
  lEndPos = 276,
  lMaxLen = 8
},
new stHdrOO4Ocol()
{
  siColId = 4,
  szName = "DMLTYPE$$",
  siType = 1,
  lPrec = 1,
  lBegPos = 278,
  lEndPos = 280,
  lMaxLen = 2
},
new stHdrOO4Ocol()
{
  siColId = 5,
  szName = "OLD_NEW$$",
  siType = 1,
  lPrec = 1,
  lBegPos = 282,
  lEndPos = 284,
  lMaxLen = 2
},
new stHdrOO4Ocol()
{
  siColId = 6,
  szName = "CHANGE_VECTOR$$",
  siType = 0,
  lPrec = 255,
  lBegPos = 286,
  lEndPos = 542,
  lMaxLen = 256
},
new stHdrOO4Ocol()
{
  siColId = 7,
  szName = "XID$$",
  siType = 2,
  lPrec = 0,
  lBegPos = 544,
  lEndPos = 552,
  lMaxLen = 8
}
}; MLOG__PTLETTER_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
  // The only index is flagged neither primary nor unique. Its one key column is XID$$ (siColId 7),
  // giving lKeyLen 8 + 2 = 10.
  szTableName = "MLOG$_PTLETTER",
  siIdxId = 1,
  szName = "I_MLOG$_PTLETTER",
  siPrimary = 0,
  siUnique = 0,
  siFldsInKey = 1,
  lKeyLen = 10,
  siColIdxId = new short[] {7}
}
}; MLOG__PTLETTER_tab = new stHdrOO4Otbl()
{
  szTableName = "MLOG$_PTLETTER",
  siNumCol = 7,
  lRecSize = 554,
  lBufSize = 570,
  pColumn = MLOG__PTLETTER_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,
  pIndex = MLOG__PTLETTER_idx
};
        }
    }
}
