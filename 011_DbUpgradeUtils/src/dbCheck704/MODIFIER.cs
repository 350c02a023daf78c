/*
 * Holds the MODIFIER table layout: two text columns and a unique primary index on Code, assembled
 * in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
        public stHdrOO4Otbl MODIFIER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MODIFIER_tab; }

        public MODIFIER()
        {
            MODIFIER_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
  // Both columns are siType 96, so each takes lPrec + 1 bytes: Code 3 and Description 31.
  // Description starts at 5, two past Code's end, and ends at 36, which makes lRecSize 38.
  siColId = 1,
  szName = "Code",
  siType = 96,
  lPrec = 2,
  lBegPos = 0,
  lEndPos = 3,
  lMaxLen = 3
},
new stHdrOO4Ocol()
{
  siColId = 2,
  szName = "Description",
  siType = 96,
  lPrec = 30,
  lBegPos = 5,
  lEndPos = 36,
  lMaxLen = 31
}
}; MODIFIER_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
  // The primary key is Code alone, so lKeyLen is 3 + 2 = 5.
  szTableName = "MODIFIER",
  siIdxId = 1,
  szName = "MODIFIER_PRIMARY",
  siPrimary = 1,
  siUnique = 1,
  siFldsInKey = 1,
  lKeyLen = 5,
  siColIdxId = new short[] {1}
}
}; MODIFIER_tab = new stHdrOO4Otbl()
{
  szTableName = "MODIFIER",
  siNumCol = 2,
  lRecSize = 38,
  lBufSize = 42,
  pColumn = MODIFIER_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,
  pIndex = MODIFIER_idx
};
        }
    }
}
