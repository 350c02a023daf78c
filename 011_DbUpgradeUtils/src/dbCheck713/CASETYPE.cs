/*
 * Lays out the CASETYPE table as plain objects: three columns with byte positions inside a record,
 * one unique primary index on CaseType, and a table header that points at both lists. The
 * constructor fills all of them, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CASETYPE_tab;
        }

        public CASETYPE()
        {
            // Each column runs from lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later. For example, Description begins at 7 + 2 = 9 and
            // ends at 9 + 31 = 40.
            this.CASETYPE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
        new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L }
      };
            this.CASETYPE_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CASETYPE",
          siIdxId = 1,
          szName = "CASETYPE_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9L,
          siColIdxId = new short[1]{ 1 }
        }
      };
            // The header is built last because its initializer reads the two lists. lRecSize 52 is
            // the final lEndPos, 50, plus two.
            this.CASETYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52L,
                lBufSize = 58L,
                pColumn = this.CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CASETYPE_idx
            };
        }
    }
}
