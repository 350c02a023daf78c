/*
 * Builds a fixed description of the UHEALHIS table: ten columns with record offsets, a unique
 * primary index on UHealHis, a non-unique index on UHealth, and a header pointing at both lists
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
  public class UHEALHIS
  {
    public List<stHdrOO4Ocol> UHEALHIS_col { get; set; }
    public List<stHdrOO4Oindex> UHEALHIS_idx { get; set; }
    public stHdrOO4Otbl UHEALHIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return UHEALHIS_tab;
    }

    public UHEALHIS()
    {

      // Columns sit two bytes apart, so lRecSize 1115 is Note's lEndPos of 1113 plus 2. Type 1 and
      // 96 columns take lPrec + 1 bytes, while type 2 and 12 columns take 8 bytes whatever their
      // lPrec.
      UHEALHIS_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "UHealHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 2, szName = "UHealth", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 4, szName = "Health", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
    new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31},
    new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 7, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 10, szName = "Note", siType = 1, lPrec = 1000, lBegPos = 112, lEndPos = 1113, lMaxLen = 1001},
    };
      UHEALHIS_idx = new List<stHdrOO4Oindex> {
      new stHdrOO4Oindex { szTableName = "UHEALHIS", siIdxId = 1, szName = "UHEALHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }},
    new stHdrOO4Oindex { szTableName = "UHEALHIS", siIdxId = 2, szName = "UHEALHIS_UHEALTH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, }}
  };
      // siNumCol and siNumIdx repeat the counts of the two lists, so adding a column or index
      // means updating them too. siPrimaryIdx 0 is the primary index's place in pIndex, not its
      // siIdxId of 1.
      UHEALHIS_tab = new stHdrOO4Otbl
      {
        szTableName = "UHEALHIS",
        siNumCol = 10,
        lRecSize = 1115,
        lBufSize = 1158,
        pColumn = UHEALHIS_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = UHEALHIS_idx
      };
    }
  }
}
