/*
 * Builds, in its constructor, a fixed description of the EF_STRING_T table: six column descriptors
 * with byte offsets into one record, two index descriptors, and a table descriptor that points at
 * both lists. The two lists are created first and then passed into the table descriptor, which
 * GetTableDefn returns as it stands.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_STRING_T
    {
        public List<stHdrOO4Ocol> EF_STRING_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_STRING_T_idx { get; set; }
        public stHdrOO4Otbl EF_STRING_T_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor; its pColumn and pIndex are the same
        /// list objects exposed by the two properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_STRING_T_tab;
        }

        public EF_STRING_T()
        {
            EF_STRING_T_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts two
    // bytes later: Key ends at 256, so LanguageCode starts at 258.
    siColId = 1,
    szName = "Key",
    siType = 96,
    lPrec = 255,
    lBegPos = 0,
    lEndPos = 256,
    lMaxLen = 256
  },
  new stHdrOO4Ocol(){
    siColId = 2,
    szName = "LanguageCode",
    siType = 1,
    lPrec = 255,
    lBegPos = 258,
    lEndPos = 514,
    lMaxLen = 256
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "Description",
    siType = 1,
    lPrec = 1000,
    lBegPos = 516,
    lEndPos = 1517,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "Text",
    siType = 1,
    lPrec = 1000,
    lBegPos = 1519,
    lEndPos = 2520,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 5,
    szName = "Deleted",
    siType = 2,
    lPrec = 5,
    lBegPos = 2522,
    lEndPos = 2530,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 6,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 2532,
    lEndPos = 2540,
    lMaxLen = 8
  }
}
);
            // Key lengths add lMaxLen + 2 for every key column, so the primary key over columns 1
            // and 2 is 258 + 258 = 516, and the single-column Audit key is 8 + 2 = 10.
            EF_STRING_T_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EF_STRING_T",
    siIdxId = 1,
    szName = "EF_STRING_T_AUDITKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{6}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_STRING_T",
    siIdxId = 2,
    szName = "EF_STRING_T_PK",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 516,
    siColIdxId = new short []{1, 2}
  }
}
);
            // Built last so that pColumn and pIndex capture lists that already exist; lRecSize is
            // the last lEndPos plus two (2540 + 2), siPrimaryIdx 1 is the zero-based list position
            // of EF_STRING_T_PK, and both counts must be kept equal to the list sizes by hand.
            EF_STRING_T_tab = new stHdrOO4Otbl(){
    szTableName = "EF_STRING_T",
    siNumCol = 6,
    lRecSize = 2542,
    lBufSize = 2554,
    pColumn = EF_STRING_T_col,
    siNumIdx = 2,
    siPrimaryIdx = 1,
    pIndex = EF_STRING_T_idx
};
        }
    }

}
