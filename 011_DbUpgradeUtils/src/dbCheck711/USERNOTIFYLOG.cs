/*
 * Builds a fixed description of the USERNOTIFYLOG table: three columns, a unique primary key over
 * the first two, and a header over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
  public class USERNOTIFYLOG
  {
    public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
    public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
    public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return USERNOTIFYLOG_tab;
    }

    public USERNOTIFYLOG()
    {

      // Both text columns take lPrec + 1 bytes, 51 each. MessageId follows at 106 and takes 8
      // bytes.
      USERNOTIFYLOG_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol { siColId = 1, szName = "ExternalApplication", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51},
    new stHdrOO4Ocol { siColId = 2, szName = "ExternalId", siType = 1, lPrec = 50, lBegPos = 53, lEndPos = 104, lMaxLen = 51},
    new stHdrOO4Ocol { siColId = 3, szName = "MessageId", siType = 2, lPrec = 10, lBegPos = 106, lEndPos = 114, lMaxLen = 8},
    };
      // The key is ExternalApplication then ExternalId, leaving MessageId out. lKeyLen 106 is (51
      // + 2) twice.
      USERNOTIFYLOG_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "USERNOTIFYLOG", siIdxId = 1, szName = "USERNOTIFYLOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 106, siColIdxId = new short[] { 1, 2, }}
  };
      // lRecSize 116 is MessageId's lEndPos of 114 plus 2.
      USERNOTIFYLOG_tab = new stHdrOO4Otbl
      {
        szTableName = "USERNOTIFYLOG",
        siNumCol = 3,
        lRecSize = 116,
        lBufSize = 122,
        pColumn = USERNOTIFYLOG_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = USERNOTIFYLOG_idx
      };
    }
  }
}
