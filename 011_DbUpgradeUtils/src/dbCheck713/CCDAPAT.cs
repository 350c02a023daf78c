/*
 * Holds the CCDAPAT table definition: two 8-byte columns, one unique primary index over both of
 * them, and a header that references the column and index lists. The constructor builds these in
 * that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CCDAPAT
    {
        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CCDAPAT_tab;
        }

        public CCDAPAT()
        {
            this.CCDAPAT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "PatientId", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L }
      };
            // The key spans both columns in column order. Its length of 20 is (8 + 2) for CCDASch
            // plus (8 + 2) for PatientId, and siFldsInKey equals the two entries in siColIdxId.
            this.CCDAPAT_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CCDAPAT",
          siIdxId = 1,
          szName = "CCDAPAT_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20L,
          siColIdxId = new short[2]{ 1, 2 }
        }
      };
            // lRecSize 20 is PatientId's lEndPos, 18, plus two.
            this.CCDAPAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20L,
                lBufSize = 26L,
                pColumn = this.CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CCDAPAT_idx
            };
        }
    }
}
