/*
 * Describes the PATTYPE table as five column layouts, one primary index and a header that shares
 * both lists; the constructor builds them in that order so the header picks up the filled lists,
 * and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PATTYPE
    {
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        public stHdrOO4Otbl PATTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => this.PATTYPE_tab;

        public PATTYPE()
        {
            // Type 96 columns take lPrec plus 1 bytes (6 gives 7), type 2 columns take 8 whatever
            // lPrec, and each column starts two bytes after the previous one ends.
            this.PATTYPE_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "PatType", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
        new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 4, szName = "StartChkRequired", siType = 2, lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 5, szName = "RecallTypeLimit", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L }
      };
            List<stHdrOO4Oindex> stHdrOO4OindexList1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "PATTYPE";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "PATTYPE_PRIMARY";
            stHdrOO4Oindex1.siPrimary = 1;
            stHdrOO4Oindex1.siUnique = 1;
            stHdrOO4Oindex1.siFldsInKey = 1;
            // Key length 9 is PatType's lMaxLen 7 plus 2.
            stHdrOO4Oindex1.lKeyLen = 9L;
            stHdrOO4Oindex1.siColIdxId = new short[1] { 1 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex1);
            this.PATTYPE_idx = stHdrOO4OindexList1;
            // siPrimaryIdx 0 is the list position of the single index, and lRecSize 72 is
            // RecallTypeLimit's lEndPos 70 plus 2.
            this.PATTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATTYPE",
                siNumCol = 5,
                lRecSize = 72L,
                lBufSize = 90L,
                pColumn = this.PATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PATTYPE_idx
            };
        }
    }
}
