using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EHRACC
    {
        public List<stHdrOO4Ocol> EHRACC_col { get; set; }
        public List<stHdrOO4Oindex> EHRACC_idx { get; set; }
        public stHdrOO4Otbl EHRACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EHRACC_tab;
        }

        public EHRACC()
        {
            EHRACC_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // Each column is 8 bytes with a two-byte gap, giving starts of 0, 10 and 20; the differing
    // lPrec values (5 and 10) do not change the width.
    siColId = 1,
    szName = "EHRTab",
    siType = 2,
    lPrec = 5,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 2,
    szName = "SLevel",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "Access",
    siType = 2,
    lPrec = 5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
  }
}
);
            // The only index covers EHRTab and SLevel, so lKeyLen is (8 + 2) + (8 + 2) = 20.
            EHRACC_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EHRACC",
    siIdxId = 1,
    szName = "EHRACC_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 20,
    siColIdxId = new short []{1, 2}
  }
}
);
            // With one index, siPrimaryIdx is 0; lRecSize is Access's end at 28 plus two.
            EHRACC_tab = new stHdrOO4Otbl(){
    szTableName = "EHRACC",
    siNumCol = 3,
    lRecSize = 30,
    lBufSize = 42,
    pColumn = EHRACC_col,
    siNumIdx = 1,
    siPrimaryIdx = 0,
    pIndex = EHRACC_idx
};
        }
    }

}
