/*
 * Builds the EHRCAT table definition: five 8-byte numeric columns around one 31-byte Category
 * field, an index on EHROpts and a unique primary index on EHRCat. All of these are referenced
 * from a table descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EHRCAT
    {
        public List<stHdrOO4Ocol> EHRCAT_col { get; set; }
        public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }
        public stHdrOO4Otbl EHRCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor assembled at the end of the constructor.
            return this.EHRCAT_tab;
        }

        public EHRCAT()
        {
            EHRCAT_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // The numeric columns step by 10 (8 bytes plus a two-byte gap) until Category, which takes
    // lPrec + 1 = 31 bytes from 40 to 71, pushing OpenMode to 73.
    siColId = 1,
    szName = "EHRCat",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 2,
    szName = "EHROpts",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "Type",
    siType = 2,
    lPrec = 5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "Index",
    siType = 2,
    lPrec = 5,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 5,
    szName = "Category",
    siType = 1,
    lPrec = 30,
    lBegPos = 40,
    lEndPos = 71,
    lMaxLen = 31
  },
  new stHdrOO4Ocol(){
    siColId = 6,
    szName = "OpenMode",
    siType = 2,
    lPrec = 5,
    lBegPos = 73,
    lEndPos = 81,
    lMaxLen = 8
  }
}
);
            // Both keys cover a single 8-byte column, so each lKeyLen is 10; EHRCAT_EHROPTSKEY is
            // marked non-unique with siUnique 0.
            EHRCAT_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EHRCAT",
    siIdxId = 1,
    szName = "EHRCAT_EHROPTSKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{2}
  },
  new stHdrOO4Oindex(){
    szTableName = "EHRCAT",
    siIdxId = 2,
    szName = "EHRCAT_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{1}
  }
}
);
            // siPrimaryIdx 1 selects EHRCAT_PRIMARY, listed second; lRecSize 83 is OpenMode's end
            // at 81 plus two.
            EHRCAT_tab = new stHdrOO4Otbl(){
    szTableName = "EHRCAT",
    siNumCol = 6,
    lRecSize = 83,
    lBufSize = 106,
    pColumn = EHRCAT_col,
    siNumIdx = 2,
    siPrimaryIdx = 1,
    pIndex = EHRCAT_idx
};
        }
    }

}
