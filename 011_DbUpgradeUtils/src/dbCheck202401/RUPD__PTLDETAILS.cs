/*
 * Describes the RUPD$_PTLDETAILS table as data: four columns at byte offsets and a header with no
 * indexes. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class RUPD__PTLDETAILS
  {

    public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }

    public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }

    public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return RUPD__PTLDETAILS_tab;
    }

    public RUPD__PTLDETAILS()
    {
      RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
        new stHdrOO4Ocol() { siColId = 3, szName = "SNAPID", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 4, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 24, lEndPos = 280, lMaxLen = 256 }
      };

      // szTableName keeps a dollar sign, which a C# identifier cannot contain, so the stored name
      // differs from the class name. No index list is built: RUPD__PTLDETAILS_idx stays null,
      // siNumIdx is 0, and pIndex is null rather than an empty list.
      RUPD__PTLDETAILS_tab = new stHdrOO4Otbl()
      {
        szTableName = "RUPD$_PTLDETAILS",
        siNumCol = 4,
        lRecSize = 282,
        lBufSize = 290,
        pColumn = RUPD__PTLDETAILS_col,
        siNumIdx = 0,
        siPrimaryIdx = 0,
        pIndex = null
      };

    }
  }
}
