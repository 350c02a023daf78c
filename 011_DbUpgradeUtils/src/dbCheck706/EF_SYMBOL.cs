using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SYMBOL
    {
        public List<stHdrOO4Ocol> EF_SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex> EF_SYMBOL_idx { get; set; }
        public stHdrOO4Otbl EF_SYMBOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Non-null after construction unless EF_SYMBOL_tab is reassigned through its public
            // setter.
            return this.EF_SYMBOL_tab;
        }

        public EF_SYMBOL()
        {
            EF_SYMBOL_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // Id takes lPrec + 1 bytes (32 + 1 = 33), the same sizing as the text column at 1000 + 1; the
    // 8-byte columns keep lMaxLen 8 whatever their lPrec.
    siColId = 1,
    szName = "Id",
    siType = 96,
    lPrec = 32,
    lBegPos = 0,
    lEndPos = 33,
    lMaxLen = 33
  },
  new stHdrOO4Ocol(){
    siColId = 2,
    szName = "Name",
    siType = 1,
    lPrec = 1000,
    lBegPos = 35,
    lEndPos = 1036,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "Inactive",
    siType = 2,
    lPrec = 5,
    lBegPos = 1038,
    lEndPos = 1046,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 1048,
    lEndPos = 1056,
    lMaxLen = 8
  }
}
);
            // EF_SYMBOL_PK has lKeyLen 35 because its one column, Id, is 33 bytes plus the
            // two-byte gap; siColIdxId values are siColId numbers, not list positions.
            EF_SYMBOL_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EF_SYMBOL",
    siIdxId = 1,
    szName = "EF_SYMBOL_AUDITKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{4}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_SYMBOL",
    siIdxId = 2,
    szName = "EF_SYMBOL_PK",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{1}
  }
}
);
            // lRecSize 1058 is Audit's lEndPos 1056 plus two, and siPrimaryIdx 1 points at the
            // second index entry, EF_SYMBOL_PK.
            EF_SYMBOL_tab = new stHdrOO4Otbl(){
    szTableName = "EF_SYMBOL",
    siNumCol = 4,
    lRecSize = 1058,
    lBufSize = 1074,
    pColumn = EF_SYMBOL_col,
    siNumIdx = 2,
    siPrimaryIdx = 1,
    pIndex = EF_SYMBOL_idx
};
        }
    }

}
