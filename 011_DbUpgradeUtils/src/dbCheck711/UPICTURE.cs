/*
 * Builds a fixed description of the UPICTURE table: three columns, a unique primary index on User
 * alone, and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
  public class UPICTURE
  {
    public List<stHdrOO4Ocol> UPICTURE_col { get; set; }
    public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }
    public stHdrOO4Otbl UPICTURE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return UPICTURE_tab;
    }

    public UPICTURE()
    {

      // PICTURE has lPrec 1 but spans 45 to 529, 484 bytes. Its size does not follow lPrec, unlike
      // FileExt's 32 + 1.
      UPICTURE_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 2, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 10, lEndPos = 43, lMaxLen = 33},
    new stHdrOO4Ocol { siColId = 3, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 45, lEndPos = 529, lMaxLen = 484},
    };
      UPICTURE_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "UPICTURE", siIdxId = 1, szName = "UPICTURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }}
  };
      // lRecSize 531 is PICTURE's lEndPos plus the two-byte gap used between all columns.
      UPICTURE_tab = new stHdrOO4Otbl
      {
        szTableName = "UPICTURE",
        siNumCol = 3,
        lRecSize = 531,
        lBufSize = 534,
        pColumn = UPICTURE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UPICTURE_idx
      };
    }
  }
}
