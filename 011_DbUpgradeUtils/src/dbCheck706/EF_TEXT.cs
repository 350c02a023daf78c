using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_TEXT
    {
        public List<stHdrOO4Ocol> EF_TEXT_col { get; set; }
        public List<stHdrOO4Oindex> EF_TEXT_idx { get; set; }
        public stHdrOO4Otbl EF_TEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor; its siNumCol and siNumIdx are literals, so they stay correct
            // only while the lists keep eight and two entries.
            return this.EF_TEXT_tab;
        }

        public EF_TEXT()
        {
            EF_TEXT_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // Offsets chain by adding each lMaxLen and then two: Id 0–33, Name 35–1036, Description
    // 1038–2039, MaxLength 2041–2049.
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
    szName = "Description",
    siType = 1,
    lPrec = 1000,
    lBegPos = 1038,
    lEndPos = 2039,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "MaxLength",
    siType = 2,
    lPrec = 5,
    lBegPos = 2041,
    lEndPos = 2049,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 5,
    szName = "DisplayStyle",
    siType = 2,
    lPrec = 5,
    lBegPos = 2051,
    lEndPos = 2059,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 6,
    szName = "InputMask",
    siType = 1,
    lPrec = 1000,
    lBegPos = 2061,
    lEndPos = 3062,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 7,
    szName = "Inactive",
    siType = 2,
    lPrec = 5,
    lBegPos = 3064,
    lEndPos = 3072,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 8,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 3074,
    lEndPos = 3082,
    lMaxLen = 8
  }
}
);
            // The Audit key refers to column 8 by its siColId, so renumbering columns means
            // updating these arrays as well.
            EF_TEXT_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EF_TEXT",
    siIdxId = 1,
    szName = "EF_TEXT_AUDITKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{8}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_TEXT",
    siIdxId = 2,
    szName = "EF_TEXT_PK",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{1}
  }
}
);
            // lRecSize is Audit's lEndPos 3082 plus the trailing two bytes; siPrimaryIdx 1 is the
            // list position of EF_TEXT_PK.
            EF_TEXT_tab = new stHdrOO4Otbl(){
    szTableName = "EF_TEXT",
    siNumCol = 8,
    lRecSize = 3084,
    lBufSize = 3106,
    pColumn = EF_TEXT_col,
    siNumIdx = 2,
    siPrimaryIdx = 1,
    pIndex = EF_TEXT_idx
};
        }
    }

}
