/*
 * Describes the CHAIRSTH table as data. The constructor fills a five-entry column list and a
 * one-entry index list, then builds a table header that holds references to both. GetTableDefn
 * returns that header. Nothing here reads or writes records.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CHAIRSTH
    {
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }

        public CHAIRSTH()
        {
            CHAIRSTH_col = new List<stHdrOO4Ocol>
{
  new stHdrOO4Ocol
  {
    // Each column starts two past the previous lEndPos, and lMaxLen equals lEndPos minus lBegPos;
    // Chair runs from 10 to 18, a length of 8, after ChairStH ends at 8.
    siColId = 1,
    szName = "ChairStH",
    siType = 2,
    lPrec = 10L,
    lBegPos = 0L,
    lEndPos = 8L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 2,
    szName = "Chair",
    siType = 2,
    lPrec = 10L,
    lBegPos = 10L,
    lEndPos = 18L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 3,
    szName = "ClinicTime",
    siType = 2,
    lPrec = 10L,
    lBegPos = 20L,
    lEndPos = 28L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 4,
    szName = "CNState",
    siType = 96,
    lPrec = 6L,
    lBegPos = 30L,
    lEndPos = 37L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 5,
    szName = "Audit",
    siType = 2,
    lPrec = 10L,
    lBegPos = 39L,
    lEndPos = 47L,
    lMaxLen = 8L
  }
};
            CHAIRSTH_idx = new List<stHdrOO4Oindex>
{
  new stHdrOO4Oindex
  {
    szTableName = "CHAIRSTH",
    siIdxId = 1,
    szName = "CHAIRSTH_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10L,
    siColIdxId = new short[]
    {
      1
    }
  }
};
            // This must come after both lists are assigned, because pColumn and pIndex take
            // whatever references they hold at this moment. lRecSize 49 is the last lEndPos, 47,
            // plus 2. siPrimaryIdx 0 is the zero-based position of CHAIRSTH_PRIMARY in the list.
            CHAIRSTH_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49L,
                lBufSize = 66L,
                pColumn = CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRSTH_idx
            };
        }
    }
}
