/*
 * Defines the CFORMCD table as objects: eighteen columns, a unique primary index on FormCode, and
 * a header that refers to both lists. Everything is fixed in the constructor, which builds the
 * columns first, then the index, then the header that reads them. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CFORMCD
    {
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }
        public stHdrOO4Otbl CFORMCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CFORMCD_tab;
        }

        public CFORMCD()
        {
            // The first two columns are siType 96, with lMaxLen one above lPrec (6 to 7, 30 to
            // 31); the rest are siType 2 with lMaxLen 8. Positions chain with a two-byte gap:
            // FormCode ends at 7, Description runs from 9 to 9 + 31 = 40, and FormType starts at
            // 42. From there, each column steps by ten.
            this.CFORMCD_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
        new stHdrOO4Ocol() { siColId = 3, szName = "FormType", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 4, szName = "LaserDrawn", siType = 2, lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 5, szName = "MultiPage", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 6, szName = "CFormCdId", siType = 2, lPrec = 10L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "UseDigitalSig", siType = 2, lPrec = 5L, lBegPos = 82L, lEndPos = 90L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 8, szName = "PrintPtSigDate", siType = 2, lPrec = 5L, lBegPos = 92L, lEndPos = 100L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 9, szName = "BlockPtSig", siType = 2, lPrec = 5L, lBegPos = 102L, lEndPos = 110L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 10, szName = "UseApprovalFaculty", siType = 2, lPrec = 5L, lBegPos = 112L, lEndPos = 120L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 11, szName = "MarkMissingTeeth", siType = 2, lPrec = 5L, lBegPos = 122L, lEndPos = 130L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 12, szName = "PaidAssign", siType = 2, lPrec = 5L, lBegPos = 132L, lEndPos = 140L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 13, szName = "PaidNonAssign", siType = 2, lPrec = 5L, lBegPos = 142L, lEndPos = 150L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 14, szName = "UseNPI", siType = 2, lPrec = 5L, lBegPos = 152L, lEndPos = 160L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 15, szName = "UseTreatDrToBill", siType = 2, lPrec = 5L, lBegPos = 162L, lEndPos = 170L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 16, szName = "Punctuation", siType = 2, lPrec = 5L, lBegPos = 172L, lEndPos = 180L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 17, szName = "PrintClaimNo", siType = 2, lPrec = 5L, lBegPos = 182L, lEndPos = 190L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 18, szName = "DefaultOrtho", siType = 2, lPrec = 5L, lBegPos = 192L, lEndPos = 200L, lMaxLen = 8L }
      };
            // lKeyLen 9 is FormCode's lMaxLen of 7 plus two, the same per-field rule the
            // multi-column keys in the other tables follow.
            this.CFORMCD_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CFORMCD",
          siIdxId = 1,
          szName = "CFORMCD_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9L,
          siColIdxId = new short[1]{ 1 }
        }
      };
            // lRecSize 202 equals DefaultOrtho's lEndPos of 200 plus two. siNumCol 18 and siNumIdx
            // 1 restate the list sizes rather than being computed from them, so they must change
            // alongside any entry that is added or removed.
            this.CFORMCD_tab = new stHdrOO4Otbl()
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202L,
                lBufSize = 298L,
                pColumn = this.CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CFORMCD_idx
            };
        }
    }
}
